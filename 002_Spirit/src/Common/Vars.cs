namespace Spirit.Common
{
    public static class Vars
    {
        public static string Title = "提示";
    }
}
