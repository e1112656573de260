namespace Spirit.Settings.SpecifiedCode
{
    /// <summary>
    /// 占位：执行改名窗体引用此命名空间，但不使用其中的成员
    /// </summary>
    internal static class SpecifiedCode
    {
    }
}
