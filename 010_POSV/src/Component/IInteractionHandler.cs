using System.Windows.Forms;
using POSV.Control;
using POSV.Data;
using POSV.Data.Entity;

namespace POSV.Component
{
    /// <summary>
    /// Receives each InteractionOutput and decides how to respond to it.
    /// </summary>
    interface IInteractionHandler
    {
        void ProcessInteractionEvent(InteractionOutput output);
    }
}
