/*
 * default(TableStatus) is 0, which is 空闲; 全部 uses -1, outside 0 to 2.
 */
namespace POSV.Entity
{
    public enum TableStatus
    {
        全部 = -1,
        空闲 = 0,
        在用 = 1,
        预订 = 2
    }
}
