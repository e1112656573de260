/*
 * Edits the duplicate-name settings: the constructor fills the two check boxes and the pattern box
 * from ConfigMgr.GetConfigInfo, and Accept turns down a pattern without {X}, then writes all three
 * values as JSON under the same type-name key that ConfigMgr reads, so both sides stay in step
 * only while both build that key with new ConfigInfo().ToString().
 */
using System.Windows.Forms;
using Newtonsoft.Json;
using Spirit.Common;
using Spirit.Edit;

namespace Spirit.Settings.Repeated
{
    /// <summary>
    /// 重复名称判定：目标名称已存在时是否添加序号，以及序号格式（{X}为序号）
    /// </summary>
    internal class FrmMain : FrmDialog
    {
        private CheckBox chkAddNumber;
        private TextBox txtPattern;
        private CheckBox chkWarning;

        public FrmMain()
            : base("重复名称判定")
        {
            ConfigInfo configInfo = ConfigMgr.GetConfigInfo();
            chkAddNumber = Add(null, new CheckBox { Text = "名称重复时添加序号", Checked = configInfo.AddNumber });
            txtPattern = Add("序号格式（{X}为序号）：", new TextBox { Text = configInfo.Pattern });
            chkWarning = Add(null, new CheckBox { Text = "名称重复时提示", Checked = configInfo.Warning });
            AddButtons();
        }

        protected override bool Accept()
        {
            // Contains compares ordinally, so {x} or { X } does not pass this check.
            if (!txtPattern.Text.Contains("{X}"))
                return Refuse("序号格式中须含有{X}。");
            ConfigInfo configInfo = new ConfigInfo { AddNumber = chkAddNumber.Checked, Pattern = txtPattern.Text, Warning = chkWarning.Checked };
            ConfigLord.SetConfig(new ConfigInfo().ToString(), JsonConvert.SerializeObject(configInfo));
            return true;
        }
    }
}
