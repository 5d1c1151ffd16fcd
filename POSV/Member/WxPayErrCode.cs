namespace POSV.Member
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
        //     系统错误请立即调用被扫订单结果查询API，查询当前订单状态，并根据订单的状态决定下一步的操作.
        SYSTEMERROR = 0,
        //
        // 摘要:
        //     提交参数错误,请检查openid、device_info、out_trade_no等上送字段是否符合规范，并重新发起支付.
        PARAM_ERROR = 1,
        //
        // 摘要:
        //     请确认支付是否成功，不要重复支付.
        ORDERPAID = 2,
        //
        // 摘要:
        //     商户无权限，请商户先开通JSAPI支付权限！.
        NOAUTH = 3,
        //
        // 摘要:
        //     授权码过期请收银员重新扫码.
        AUTHCODEEXPIRE = 4,
        //
        // 摘要:
        //     余额不足，请用户充值或更换支付卡后再支付.
        NOTENOUGH = 5,
        //
        // 摘要:
        //     不支持卡类型，请用户更换其他支付卡后再支付.
        NOTSUPORTCARD = 6,
        //
        // 摘要:
        //     订单已关闭，请重新下单.
        ORDERCLOSED = 7,
        //
        // 摘要:
        //     订单已经撤销，请重新下单.
        ORDERREVERSED = 8,
        //
        // 摘要:
        //     因支付银行系统异常导致订单支付失败，请收银员稍后重试.
        BANKERROR = 9,
        //
        // 摘要:
        //     等待用户输入支付密码，或遇其它可能导致支付时间较长的原因，请查询确认，如果订单未支付，建议请用户重试.
        USERPAYING = 10,
        //
        // 摘要:
        //     每个二维码仅限使用一次，请重新刷新一次该二维码再支付.
        AUTH_CODE_ERROR = 11,
        //
        // 摘要:
        //     此扫码支付授权码接口已经被升级为新刷卡支付（提交参数、错误码均兼容）.
        AUTH_CODE_INVALID = 12,
        //
        // 摘要:
        //     请检查POST提交数据的XML格式是否正确.
        XML_FORMAT_ERROR = 13,
        //
        // 摘要:
        //     此API需使用POST方法进行调用.
        REQUIRE_POST_METHOD = 14,
        //
        // 摘要:
        //     请检查签名参数和方法是否都符合签名算法要求.
        SIGNERROR = 15,
        //
        // 摘要:
        //     请检查必填参数是否提交或者参数是否填写正确.
        LACK_PARAMS = 16,
        //
        // 摘要:
        //     编码格式错误，请使用UTF-8编码格式提交.
        NOT_UTF8 = 17,
        //
        // 摘要:
        //     请确保支付订单中的账号] [微信账号]是正确的，如果是正确的请联系微信支付平台技术支持处理.
        BUYER_MISMATCH = 18,
        //
        // 摘要:
        //     请检查APPID是否正确.
        APPID_NOT_EXIST = 19,
        //
        // 摘要:
        //     请检查MCHID是否正确.
        MCHID_NOT_EXIST = 20,
        //
        // 摘要:
        //     订单号重复，请确认该笔交易是否已经支付成功，如果未支付成功请使用新单号重新发起支付.
        OUT_TRADE_NO_USED = 21,
        //
        // 摘要:
        //     请确认或更换APPID和MCHID是否匹配.
        APPID_MCHID_NOT_MATCH = 22,
        //
        // 摘要:
        //     请检查参数值/URL链接是否正确.
        INVALID_REQUEST = 23
    }
}
