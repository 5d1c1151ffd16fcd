using System;
using Newtonsoft.Json;

namespace POSV.Payment.Saobei.Parameter {
	/// <summary>
	/// Request body for charging a code the customer shows and the terminal scans. Auth_no carries
	/// the scanned code, and Pay_type must be one of the *_MICROPAY types to match it. For the
	/// URL-based wap types, Auth_no carries the launch URL instead. Total_fee is a string in fen,
	/// so "100" charges 1.00 yuan; pass the amount already multiplied by 100, not a decimal yuan
	/// value. Terminal_trace is built as the terminal ID followed by a running sequence number.
	/// Terminal_time must be formatted as yyyyMMddHHmmss.
	/// </summary>
	public class SaobeiPaymentParam : SaobeiJsonRequestParam {
		#region request json param
		/// <summary>
		/// 版本号
		/// 推荐填"2.0"
		/// </summary>
		[JsonProperty(PropertyName="pay_ver")]
		public String Pay_ver { get; set; }

		/// <summary>
		/// 支付类型
		/// (示例：WECHAT_MICROPAY
		/// 
		/// 微信反扫WECHAT_MICROPAY
		/// 微信公众号WECHAT_PAY
		/// 微信被扫WECHAT_NATIVE_PAY
		/// 微信原生JS WECHAT_JSPAY微信小程序支付
		/// WECHAT_APPLET_PAY
		/// 微信APP支付WECHAT_APPPAY 支付宝反扫
		/// ALIPAY_MICROPAY
		/// 支付宝服务窗ALIPAY_PAY
		/// 支付宝移动支付ALIPAY_ISVPAY支付宝反扫
		/// ALIPAY_NATIVE_PAY
		/// 支付宝原生 JS ALIPAY_JSPAY支付宝wap支付
		/// ALIPAY_WAPPAY支付宝APP支付
		/// ALIPAY_APPPAY QQ 反扫
		/// QQ_MICROPAY
		/// QQ JS QQ_JSPAY
		/// QQ wap支付
		/// QQ_WAPPAY
		/// QQ 扫码支付
		/// QQ_NATIVE_PAY
		/// QQ 钱包 APP支付QQ_APPPAY
		/// BESTPASS扫码支付
		/// BESTPASS_NATIVE_PAY
		/// 银联扫码支付
		/// UNIONPAY_JSPAY
		/// 京东扫码支付
		/// JD_NATIVE_PAY
		/// 京东手机网站支付
		/// JD_WAP_PAY
		/// 京东 JS 支付
		/// JD_JSPAY
		/// 
		/// 账号授权类：
		/// 获取微信openid：
		/// WECHAT_OPENID京东
		/// 用户 Openid：
		/// JD_OPENID支付宝pid：
		/// ALIPAY_PID支付宝 userid：
		/// ALIPAY_USERID 常见支付的交易类型：
		/// WECHAT_MICROPAY 微信被扫
		/// ⚫ ALIPAY_MICROPAY 支付宝被扫
		/// ⚫QQ_MICROPAY QQ被扫
		/// ⚫ BESTPASS_MICROPAY Bestpass 被扫
		/// ⚫UNIONPAY_MICROPAY 银联被扫
		/// ⚫ ALLINPAY_MICROPAY 通联被扫
		/// ⚫ ALLINPAY_WX_JSPAY 通联微信 JS 支付
		/// ⚫ SMAPP_PAYTYPE_APPLETWX 微信小程序 JS 支付
		/// ⚫ WECHAT_PAY 微信公众号公众账号支付
		/// ⚫ WECHAT_NATIVE_PAY 微信扫码订单
		/// ⚫ WECHAT_APPPAY 微信 APP
		/// ⚫ WECHAT_WAPPAY 微信Wap
		/// ⚫ SMAPP_PAYTYPE_NATIVEWX（2018 上新)#
		/// 智能大屏微信扫码订单（新）
		/// 
		/// ⚫ ALIPAY_INSTORE_PAY 支付宝服务窗支付
		/// ⚫ ALIPAY_JSPAY 支付宝JS支付
		/// ⚫ ALIPAY_WAPPAY 支付宝Wap支付
		/// ⚫ QQ_PAY QQ 公众号支付
		/// ⚫ QQ_JSPAY QQ JS支付
		/// ⚫ QQ_WAPPAY QQ Wap 支付
		/// ⚫ QQ_NATIVE_PAY QQ 扫码订单
		/// ⚫ UNIONPAY_WAPPAY 银联Wap支付
		/// ⚫ UNIONPAY_H5PAY 银联H5支付
		/// ⚫ JD_WAP_PAY京东 Wap支付
		/// ⚫ JD_JSPAY京东 JS支付
		/// </summary>
		[JsonProperty(PropertyName="pay_type")]
		public String Pay_type { get; set; }

		/// <summary>
		/// 接口编码
		/// 示例 2021
		/// </summary>
		[JsonProperty(PropertyName="service_id")]
		public String Service_id { get; set;	}

		/// <summary>
		/// 商户编号
		/// 示例：200060369
		/// </summary>
		[JsonProperty(PropertyName="merchant_no")]
		public String Merchant_no { get; set;	}

		/// <summary>
		/// 终端号
		/// 示例：00000001
		/// </summary>
		[JsonProperty(PropertyName="terminal_id")]
		public String Terminal_id { get; set;	}

		/// <summary>
		/// 终端流水
		/// 终端为扫呗分配的 16 位终端流水号
		/// 格式可为终端 ID 部分 16 位,加 8 位
		/// 顺序流水
		/// 示例：00000001000000000001
		/// </summary>
		[JsonProperty(PropertyName="terminal_trace")]
		public String Terminal_trace { get; set;	}

		/// <summary>
		/// 终端时间
		/// yyyyMMddHHmmss（24 小时制）商户的系统
		/// 时间，用于交易流水定位，按天进行归档
		/// 示例 20170311102200
		/// </summary>
		[JsonProperty(PropertyName="terminal_time")]
		public String Terminal_time { get; set;	}

		/// <summary>
		/// 授权码
		/// ⚫ 微信/支付宝/QQ/讯联等直连的条码支付，
		/// 传被扫支付类型#
		/// 
		/// ⚫ 微信 wap/支付宝 wap/闪惠支付等以URL 方
		/// 式支持的支付，位数可支持 1-8000，但具体商户
		/// 入网时需指定，如商户入网时只申请了URL 方
		/// 式，则上送时必填，
		/// 
		/// ⚫ 微信 wap 必填项（传调起微信支付的 url）
		/// 
		/// ⚫ 支付宝 wap 必填项（传调起支付宝支付的 url）
		/// ⚫ QQ Wap必填项（传调起QQ钱包支付的 url）
		/// ⚫ 银联 H5：通联 H5支付（传调起银联支付的 url）
		/// ⚫ 京东 wap支付：
		/// #必填项（传 tn_url）
		/// 注：京东 jspay(JD_JSPAY)） 因为此 auth_no 是由扫呗主动调取
		/// ，并且ȫ 京东支付的时效性（3 分钟），交易发起后需要快速返回给
		/// 扫呗系统
		/// </summary>
		[JsonProperty(PropertyName="auth_no")]
		public String Auth_no { get; set;}

		/// <summary>
		/// 总金额
		/// 单位为分
		/// 示例： 100
		/// </summary>
		[JsonProperty(PropertyName="total_fee")]
		public String Total_fee { get; set;}
		#endregion
	}
}
