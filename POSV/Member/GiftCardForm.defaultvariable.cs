/*
 * Holds the class-wide logger and the payment channel, which stays at 无 unless a successful
 * scan-code payment result sets it.
 */
using NLog;
using POSV.Card;
using POSV.Component;
using POSV.Helper;
using POSV.Payment;
using POSV.Printer;
using POSV.ShoppingCart;
using POSV.Utils;
using System.Windows.Forms;

namespace POSV.Member
{
    public partial class GiftCardForm : BusinessForm
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        ///支付渠道
        private PayChannelEnum _payChannel = PayChannelEnum.无;
    }
}
