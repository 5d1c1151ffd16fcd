/*
 * Coupon kinds used for ElectronCoupon.CardType; Json.NET carries them as 0, 1 and 2, so these
 * numbers must stay fixed.
 */
namespace POSV.Entity.Pormotion
{
    public enum MemberCouponType
    {
        DISCOUNT = 0,
        CASH = 1,
        GIFT = 2
    }
}
