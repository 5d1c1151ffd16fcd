/*
 * Carries a flag-and-CardSaomaResult pair as event data, set once at construction and returned
 * unchanged by the property.
 */
using System;
using POSV.Card;


namespace POSV.Member
{
    public class GiftCardSaomaEventArgs : EventArgs
    {
        private readonly Tuple<bool, CardSaomaResult> _saomaResult;

        /// <summary>
        /// There is no null check, so a null tuple is stored and returned as is.
        /// </summary>
        public GiftCardSaomaEventArgs(Tuple<bool, CardSaomaResult> saomaResult)
        {
            _saomaResult = saomaResult;
        }

        public Tuple<bool, CardSaomaResult> SaomaResult
        {
            get { return _saomaResult; }
        }
    }
}
