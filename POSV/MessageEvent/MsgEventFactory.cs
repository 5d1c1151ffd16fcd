/*
 * Hands out one shared MsgEventsContainer, created on first access to EventsContainer, so every
 * send, receive and removal goes through the same listener table.
 */
namespace POSV.MessageEvent
{
    /// <summary>
    /// 消息反射工厂
    /// </summary>
    public class MsgEventFactory
    {
        static MsgEventFactory()
        {
        }

        private static MsgEventsContainer _msgEventsContainer;

        public static MsgEventsContainer EventsContainer
        {
            get
            {
                if (_msgEventsContainer == null)
                {
                    _msgEventsContainer = new MsgEventsContainer();
                }
                return _msgEventsContainer;
            }
        }
    }
}
