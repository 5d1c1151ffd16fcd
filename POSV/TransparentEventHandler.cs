/*
 * Event handler signature that passes the sender and a TransparentEventArgs payload.
 */
namespace POSV
{
    public delegate void TransparentEventHandler(object sender, TransparentEventArgs e);
}
