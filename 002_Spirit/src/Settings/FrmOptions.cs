/*
 * Base for the single-choice settings dialogs: a subclass passes a title, a caption, the option
 * labels, the index to check first and a callback, and Accept hands the checked index to that
 * callback so the subclass can map it onto its own ConfigInfo flags.
 */
using System;
using System.Windows.Forms;
using Spirit.Edit;

namespace Spirit.Settings
{
    /// <summary>
    /// 设置对话框：一组单选项，确定后由 save 保存所选项
    /// </summary>
    internal class FrmOptions : FrmDialog
    {
        private readonly RadioButton[] _options;
        private readonly Action<int> _save;

        public FrmOptions(string title, string caption, string[] options, int selected, Action<int> save)
            : base(title)
        {
            _save = save;
            Add(null, new Label { Text = caption });
            _options = new RadioButton[options.Length];
            for (int i = 0; i < options.Length; i++)
                _options[i] = Add(null, new RadioButton { Text = options[i], Checked = i == selected });
            AddButtons();
        }

        protected override bool Accept()
        {
            // If no option is checked, for example because the initial index lies outside the
            // options, FindIndex gives -1 and save receives -1.
            _save(Array.FindIndex(_options, option => option.Checked));
            return true;
        }
    }
}
