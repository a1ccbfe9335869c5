namespace Game
{
    /// <summary>
    /// Mail state stored per mail; normal is 0, the default for a new mail.
    /// </summary>
    public enum EnumMailState : int
    {
        /// <summary>
        /// 惊喜邮件：挖宝、副本扫荡
        /// 厂商邮件
        /// </summary>
        normal = 0,
        /// <summary>
        /// 提示邮件：攻城
        /// 商业邮件：充值
        /// </summary>
        opened = 1,
        /// <summary>
        /// deleted is 2; normal and opened are the two states a shown mail can hold.
        /// </summary>
        deleted = 2,
    }
}
