/*
 * Property names match the JSON fields; En2Zh reads only dst.
 */
namespace Spirit.Edit.Translate
{
    /// <summary>
    /// 一条翻译结果：原文和译文
    /// </summary>
    public class Trans_result
    {
        public string src { get; set; }
        public string dst { get; set; }
    }
}
