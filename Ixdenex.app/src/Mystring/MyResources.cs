namespace Ixdenex.app.Mystring
{
    /// <summary>
    /// 电话页的提示文字
    /// </summary>
    public static class MyResources
    {
        /// <summary>
        /// 0 修改失败，1 读电话簿失败，2 删除失败，3 无此联系人，4 添加失败，5 读通话记录失败，6 电话簿已满，7 删除确认
        /// </summary>
        public static readonly string[] TelString =
        {
            "Failed to modify the contact",
            "Failed to read the phone book",
            "Failed to delete",
            "No such contact",
            "Failed to add the contact",
            "Failed to read the call log",
            "The number is already in the phone book",
            "Delete this contact?"
        };
    }
}
