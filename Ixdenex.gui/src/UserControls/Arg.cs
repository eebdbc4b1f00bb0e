namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// 一对参数
    /// </summary>
    public class Arg<T1, T2>
    {
        public Arg(T1 arg1, T2 arg2)
        {
            Arg1 = arg1;
            Arg2 = arg2;
        }

        public T1 Arg1 { get; }

        public T2 Arg2 { get; }
    }
}
