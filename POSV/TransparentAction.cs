/*
 * Action outcomes numbered 0 to 3: none, cancel, accept or replace.
 */
namespace POSV
{
    public enum TransparentAction
    {
        None = 0,
        Cancel = 1,
        Accept = 2,
        Replace = 3
    }
}
