/*
 * Dialog offering one radio button per swap kind, with the first preselected. Accept takes any
 * choice, and Apply runs Exchange.Change directly on the table given to the constructor, using the
 * checked button's index as the ExchangeType.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Spirit.Common;

namespace Spirit.Edit.Rearrangement
{
    /// <summary>
    /// 自定义排序：按所选的交换方式（Exchange.Change）在原表上交换名称中两类字符的位置
    /// </summary>
    internal class FrmMain : FrmDialog
    {
        /// <summary>
        /// Position in this array is cast to ExchangeType, so the order must follow that enum.
        /// </summary>
        private static readonly string[] TypeNames =
        {
            "汉字和数字互换位置（书生1→1书生）", "数字和汉字互换位置（1书生→书生1）",
            "汉字和字母互换位置（书生a→a书生）", "字母和汉字互换位置（a书生→书生a）",
            "数字和字母互换位置（a1→1a）", "字母和数字互换位置（1a→a1）"
        };
        private readonly DataTable _dataTable;
        private RadioButton[] rbtnTypes = new RadioButton[TypeNames.Length];

        public FrmMain(DataTable dataTable)
            : base("自定义排序")
        {
            _dataTable = dataTable;
            for (int i = 0; i < TypeNames.Length; i++)
                rbtnTypes[i] = Add(null, new RadioButton { Text = TypeNames[i], Checked = i == 0 });
            AddButtons();
        }

        protected override bool Accept()
        {
            return true;
        }

        protected override void Apply()
        {
            Exchange.Change(_dataTable, (ExchangeType)Array.FindIndex(rbtnTypes, rbtn => rbtn.Checked));
        }
    }
}
