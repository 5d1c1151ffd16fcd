/*
 * Order notification kinds numbered 0 to 7: create, clear all, delete one, add, finish, update
 * one, update all and batch add.
 */
namespace POSV
{
    public enum ViceNotifyType
    {
        CREATEORDER = 0,
        CLEARALLITEMS = 1,
        DELETESINGLEITEM = 2,
        ADDORDERITEM = 3,
        FINISHEDORDER = 4,
        UPDATEORDERITEM = 5,
        UPDATEORDERALLITEM = 6,
        BATCHADDORDERITEM = 7
    }
}
