/*
 * Event handler signature that passes the sender and a CollectionChangedEventArgs payload.
 */
namespace POSV.Utils
{
    public delegate void CollectionChangedEventHander(object sender, CollectionChangedEventArgs e);
}
