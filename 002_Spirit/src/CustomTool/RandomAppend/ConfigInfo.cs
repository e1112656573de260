/*
 * Holds the random-append settings that FrmMain serializes to JSON and stores under the type's
 * full name. The constructor gives a count of 5 and empty lists.
 */
using System.Collections.Generic;

namespace Spirit.CustomTool.RandomAppend
{
    class ConfigInfo
    {
        /// <summary>
        /// 随机数个数
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// 随机数分组
        /// </summary>
        public List<string> Randoms { get; set; }

        /// <summary>
        /// 必备数
        /// </summary>
        public List<string> Necessaries { get; set; }

        public ConfigInfo()
        {
            Count = 5;
            Randoms = new List<string>();
            Necessaries = new List<string>();
        }
    }
}
