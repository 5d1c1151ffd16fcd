/*
 * Declares an internal contract for objects that process the output of an interaction event.
 */
using System.Windows.Forms;

namespace POSV.Component
{
    interface IInteractionHandler
    {
        void ProcessInteractionEvent(InteractionOutput output);
    }
}
