namespace POSV.Member
{

    //
    // 摘要:
    //     交易状态列表.
    public enum WxPayTradeState
    {
        //
        // 摘要:
        //     返回结果没有交易状态.
        NONE = -1,
        //
        // 摘要:
        //     SUCCESS—支付成功.
        SUCCESS = 0,
        //
        // 摘要:
        //     REFUND—退款.
        REFUND = 1,
        //
        // 摘要:
        //     NOTPAY—未支付.
        NOTPAY = 2,
        //
        // 摘要:
        //     CLOSED—已关闭.
        CLOSED = 3,
        //
        // 摘要:
        //     REVOKED—已撤销(刷卡支付).
        REVOKED = 4,
        //
        // 摘要:
        //     USERPAYING--用户支付中.
        USERPAYING = 5,
        //
        // 摘要:
        //     PAYERROR--支付失败(其他原因，如银行返回失败).
        PAYERROR = 6
    }
}
