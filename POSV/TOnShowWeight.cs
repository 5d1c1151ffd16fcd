/*
 * Callback signature for a weight reading: stable and key integers, the weight, and unit and flag
 * strings.
 */
namespace POSV
{
    public delegate void TOnShowWeight(int stable, int keyvalue, double weight, string sunit, string sflag);
}
