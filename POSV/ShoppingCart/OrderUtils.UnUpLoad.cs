using System.Collections.Generic;

namespace POSV.ShoppingCart
{
    public partial class OrderUtils
    {
        /// <summary>
        /// 有未上传订单的营业日,离线登录按其天数限制
        /// </summary>
        public static List<string> GetUnUpLoadDay()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // The first ten characters of saleDate are taken as the day, and distinct lists
                // each day once.
                return db.Fetch<string>("select distinct substr(saleDate, 1, 10) from pos_order where syncStatus = @0", 0);
            }
        }
    }
}
