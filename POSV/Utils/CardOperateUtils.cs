/*
 * Reads member card numbers from a file named by the POSV_CARD_READER environment variable.
 * ReadCardNo takes one reading and then empties the file, so each number is delivered once.
 * ReadCardNoContinue polls until a card arrives, and TerminationCardRead, called from another
 * thread, sets the shared flag that ends the poll. Results pair a success flag with either the
 * card number or a message.
 */
using System;
using System.IO;
using System.Threading;

namespace POSV.Utils
{
    /// <summary>
    /// 会员卡读卡器。没有读卡器驱动时，读卡器由环境变量 POSV_CARD_READER 指向的文件代替：
    /// 写入该文件的卡号即放在读卡器上的卡，读出后文件清空（卡已取走）。
    /// </summary>
    public class CardOperateUtils
    {
        private static CardOperateUtils _instance = new CardOperateUtils();

        public static CardOperateUtils Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Volatile, so a stop set on one thread is seen by the polling loop on another.
        /// </summary>
        private volatile bool _terminated;

        /// <summary>
        /// 读一次卡
        /// </summary>
        public Tuple<bool, string> ReadCardNo()
        {
            string path = Environment.GetEnvironmentVariable("POSV_CARD_READER");
            if (string.IsNullOrEmpty(path))
            {
                return new Tuple<bool, string>(false, "未检测到读卡器");
            }
            try
            {
                string cardNo = File.Exists(path) ? File.ReadAllText(path).Trim() : string.Empty;
                if (cardNo.Length == 0)
                {
                    return new Tuple<bool, string>(false, "请将会员卡放在读卡器上");
                }
                // Emptying the file marks the card as taken, so the next read reports no card.
                File.WriteAllText(path, string.Empty);
                return new Tuple<bool, string>(true, cardNo);
            }
            catch (IOException ex)
            {
                // I/O errors come back as a failure message instead of being thrown.
                return new Tuple<bool, string>(false, "读卡失败:" + ex.Message);
            }
        }

        /// <summary>
        /// 连续读卡，直到读到卡、读卡器不可用或被 TerminationCardRead 停止
        /// </summary>
        public Tuple<bool, string> ReadCardNoContinue()
        {
            // Cleared at the start, so a stop requested before this call is forgotten.
            _terminated = false;
            while (true)
            {
                var result = ReadCardNo();
                // A missing variable ends the loop at once. A card found in the same pass as a
                // stop is still returned, because the stop is checked only after a failed read.
                if (result.Item1 || string.IsNullOrEmpty(Environment.GetEnvironmentVariable("POSV_CARD_READER")))
                {
                    return result;
                }
                if (_terminated)
                {
                    return new Tuple<bool, string>(false, "读卡已停止");
                }
                Thread.Sleep(300);
            }
        }

        /// <summary>
        /// 停止连续读卡
        /// </summary>
        public void TerminationCardRead()
        {
            _terminated = true;
        }
    }
}
