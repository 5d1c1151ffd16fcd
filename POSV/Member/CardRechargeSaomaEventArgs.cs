/*
 * Carries a scan result as event data: a success flag paired with a CardSaomaResult, set once at
 * construction and then readable only.
 */
using System;
using POSV.Card;

namespace POSV.Member
{
    /// <summary>
    /// 会员扫描数据对象
    /// </summary>
    public class CardRechargeSaomaEventArgs : EventArgs
    {
        private readonly Tuple<bool, CardSaomaResult> _saomaResult;

        public CardRechargeSaomaEventArgs(Tuple<bool, CardSaomaResult> saomaResult)
        {
            _saomaResult = saomaResult;
        }

        /// <summary>
        /// Returns the tuple given to the constructor unchanged, including null.
        /// </summary>
        public Tuple<Boolean, CardSaomaResult> SaomaResult
        {
            get
            {
                return _saomaResult;
            }
        }
    }
}
