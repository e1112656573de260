namespace Spirit.Edit.Case.File
{
    internal class ConfigInfo
    {
        public CaseStyle NameCaseStyle { get; set; }
        public CaseStyle ExtCaseStyle { get; set; }

        public ConfigInfo()
        {
            NameCaseStyle = CaseStyle.Uppercase;
            ExtCaseStyle = CaseStyle.Unchanged;
        }
    }
}
