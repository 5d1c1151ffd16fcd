/*
 * Keeps FuYou gateway settings in public static fields: message charset, key strings, institution,
 * merchant and terminal codes, terminal IP, and endpoints for payment, order query and refund.
 * None of them is readonly, so any code may reassign them, and later readers see the new value.
 */
namespace POSV.Payment.FuYou {

    public class Const {

        /// <summary>
        /// The constructor is empty; every member is static, so reading settings needs no instance.
        /// </summary>
        public Const() {
        }

        //报文编码 GBK|UTF-8
        public static string charset = "GBK";

        // 公钥：由富友提供
        public static string publicKey = "MIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQCYAMw/HxLwR0E8sVBHivet5o84jFhu58aYvqQzHbVompHOsVYYW2oqS2h6OMFSPdgNsK96bRkNf2LAEhB5t5tsBjqU9r629i5/0u5c9UoY0ymk/FOqyoAnaUDR1Li4QUJaSXq9pnGBMxv5xs3MmpTgoFwv+gskoiQliZj8keOWyQIDAQAB";

        // 私钥：请自行生成
        public static string privateKey = "YOUR_PRIVATE_KEY";

        // 接入机构号
        public static string ins_cd = "YOUR_INS_CD";

        // 商户号
        public static string mchnt_cd = "YOUR_MCHNT_CD";

        // 终端号（传001~999）
        public static string term_id = "";

        // 终端IP:用于确认二维码归属，第27位为终端码.每个终端的码能确定这个二维码属于哪个店铺终端。若为无终端的地点，27码需设置为0
        public static string term_ip = "127.0.0.1";

        //被扫交易
        public static string fuiou_22_url = "http://116.239.4.195:28164/micropay";

        //订单查询
        public static string fuiou_23_url = "http://116.239.4.195:28164/commonQuery";

        //订单退款
        public static string fuiou_24_url = "http://116.239.4.195:28164/commonRefund";
    }
}
