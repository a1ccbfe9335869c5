namespace Game
{
    /// <summary>
    /// Values are explicit and grouped by thousands: 1001 is the trial card, and the 2001 to 2003
    /// cards are the other three. A new card needs its own explicit value, not an implicit one.
    /// </summary>
    public enum EnumCardType { 
        /// <summary>
        /// 体验卡
        /// </summary>
        card_bag_one      = 1001             ,
        /// <summary>
        /// <!--月卡-->
        /// </summary>
        silver_card       = 2001             ,
        /// <summary>
        /// <!--半满月卡-->
        /// </summary>
        gold_card         = 2002             ,
        /// <summary>
        /// <!--永久卡-->
        /// </summary>
        supreme_card      = 2003             ,
    }
}
