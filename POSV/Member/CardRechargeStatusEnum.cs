/*
 * Maps the numeric payment and recharge status codes 0 to 3 of a recharge order to named values;
 * the numbers must stay equal to the stored codes.
 */
namespace POSV.Member
{
    /// <summary>
    /// 充值单支付状态（card_recharge.payStatus，同 CardRechargeEntity.PayStatusDesc）
    /// </summary>
    public enum PayStatusEnum
    {
        等待付款 = 0,
        未付款 = 1,
        已支付 = 2,
        支付异常 = 3,
    }

    /// <summary>
    /// 充值单充值状态（card_recharge.rechargeStatus，同 CardRechargeEntity.RechargeStatuDesc）
    /// </summary>
    public enum CardRechargeStatusEnum
    {
        等待充值 = 0,
        未充值 = 1,
        充值成功 = 2,
        充值失败 = 3,
    }
}
