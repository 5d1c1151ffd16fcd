namespace POSV.Bill
{
    //
    // 摘要:
    //     错误码列表.
    public enum WxPayErrCode
    {
        //
        // 摘要:
        //     微信返回结果没有错误码.
        NONE = -1,
        //
        // 摘要:
        //     系统错误.
        SYSTEMERROR = 0,
        //
        // 摘要:
        //     提交参数错误.
        PARAM_ERROR = 1,
        //
        // 摘要:
        //     订单已支付.
        ORDERPAID = 2,
        //
        // 摘要:
        //     商户无权限.
        NOAUTH = 3,
        //
        // 摘要:
        //     授权码过期.
        AUTHCODEEXPIRE = 4,
        //
        // 摘要:
        //     余额不足.
        NOTENOUGH = 5,
        //
        // 摘要:
        //     不支持卡类型.
        NOTSUPORTCARD = 6,
        //
        // 摘要:
        //     订单已关闭.
        ORDERCLOSED = 7,
        //
        // 摘要:
        //     订单已撤销.
        ORDERREVERSED = 8,
        //
        // 摘要:
        //     银行系统异常.
        BANKERROR = 9,
        //
        // 摘要:
        //     用户支付中.
        USERPAYING = 10,
        //
        // 摘要:
        //     授权码参数错误.
        AUTH_CODE_ERROR = 11,
        //
        // 摘要:
        //     授权码检验错误.
        AUTH_CODE_INVALID = 12,
        //
        // 摘要:
        //     XML格式错误.
        XML_FORMAT_ERROR = 13,
        //
        // 摘要:
        //     请使用post方法.
        REQUIRE_POST_METHOD = 14,
        //
        // 摘要:
        //     签名错误.
        SIGNERROR = 15,
        //
        // 摘要:
        //     缺少参数.
        LACK_PARAMS = 16,
        //
        // 摘要:
        //     编码格式错误.
        NOT_UTF8 = 17,
        //
        // 摘要:
        //     支付账号错误.
        BUYER_MISMATCH = 18,
        //
        // 摘要:
        //     APPID不存在.
        APPID_NOT_EXIST = 19,
        //
        // 摘要:
        //     MCHID不存在.
        MCHID_NOT_EXIST = 20,
        //
        // 摘要:
        //     商户订单号重复.
        OUT_TRADE_NO_USED = 21,
        //
        // 摘要:
        //     appid和mch_id不匹配.
        APPID_MCHID_NOT_MATCH = 22,
        //
        // 摘要:
        //     无效请求.
        INVALID_REQUEST = 23
    }
}
