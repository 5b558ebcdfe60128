/*
 * Records as one boolean whether the Telegram pop-up was shown.
 */
namespace Models
{
    public class telegramPopUpModal
    {
        public bool telegramShowed { get; set; }
    }
}
