/*
 * Holds the success message text as a shared constant.
 */
namespace Spirit.Handler
{
    public static class DataTableDefine
    {
        public const string OK_Message = "改名成功！";
    }
}
