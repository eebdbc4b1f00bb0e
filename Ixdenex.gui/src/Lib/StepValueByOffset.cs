namespace Ixdenex.gui.Lib
{
    public class StepValueByOffset
    {
        /// <summary>
        /// 通过精度参数 获取相应的 step
        /// </summary>
        /// <param name="dcecimalOffset"></param>
        /// <returns></returns>
        public static int GetPostStepByOffset(int dcecimalOffset)
        {
            if (dcecimalOffset == 0) return 1;
            // Divides 100 by ten to the power of the offset: offset 1 gives 100/10 = 10, offset 2
            // gives 1, offset 3 and above give 0.
            return 100 / int.Parse("1".PadRight(dcecimalOffset + 1, '0'));
        }

        /// <summary>
        /// 通过精度参数 获取相应的 step
        /// </summary>
        /// <param name="dcecimalOffset"></param>
        /// <returns></returns>
        public static int GetPreStepByOffset(int dcecimalOffset)
        {
            if (dcecimalOffset == 0) return 1;
            // Any non-zero offset gives 100.
            return 100;
        }

    }
}
