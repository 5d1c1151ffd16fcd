namespace POSV.Bill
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
        //     支付成功.
        SUCCESS = 0,
        //
        // 摘要:
        //     退款.
        REFUND = 1,
        //
        // 摘要:
        //     未支付.
        NOTPAY = 2,
        //
        // 摘要:
        //     已关闭.
        CLOSED = 3,
        //
        // 摘要:
        //     已撤销.
        REVOKED = 4,
        //
        // 摘要:
        //     用户支付中.
        USERPAYING = 5,
        //
        // 摘要:
        //     支付失败.
        PAYERROR = 6
    }
}
