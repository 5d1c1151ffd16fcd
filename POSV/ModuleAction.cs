/*
 * Module edit actions: delete (1), add (2) or replace (3).
 */
namespace POSV
{
    public enum ModuleAction
    {
        Delete = 1,
        Add = 2,
        Replace = 3
    }
}
