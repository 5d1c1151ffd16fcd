using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using NPoco;

namespace POSV.Entity {

    /// <summary>
    /// D店员
    /// </summary>
    [Serializable]

    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_worker")]
    [PrimaryKey(new string[] {"id","no"}, AutoIncrement=false)]
    public class Worker : BaseEntity {

        // The key is the pair of id and no, so two rows with the same id but different worker
        // numbers are separate records. MaxDiscountRate starts at 1 because of its field
        // initializer.
        public Worker() {

        }

        /// <summary>
		/// 租户编号
		/// </summary>
		[JsonProperty(PropertyName = "tenantId")]
		[Column("tenantId")]
        public string TenantId { get; set; }

		/// <summary>
		/// 机构编号
		/// </summary>
		[JsonProperty(PropertyName = "storeId")]
		[Column("storeId")]
        public string StoreId { get; set; }

		/// <summary>
		/// departmentId
		/// </summary>
		[JsonProperty(PropertyName = "departmentId")]
		[Column("departmentId")]
        public string DepartmentId { get; set; }

		/// <summary>
		/// 员工号
		/// </summary>
		[JsonProperty(PropertyName = "no")]
		[Column("no")]
        public string No { get; set; }

		/// <summary>
		/// 姓名
		/// </summary>
		[JsonProperty(PropertyName = "name")]
		[Column("name")]
        public string Name { get; set; }

		/// <summary>
		/// 性别，0-女，1-男
		/// </summary>
		[JsonProperty(PropertyName = "sex")]
		[Column("sex")]
        public int Sex { get; set; }

		/// <summary>
		/// 生日
		/// </summary>
		[JsonProperty(PropertyName = "birthday")]
		[Column("birthday")]
        public string Birthday { get; set; }

		/// <summary>
		/// 邮箱
		/// </summary>
		[JsonProperty(PropertyName = "email")]
		[Column("email")]
        public string Email { get; set; }

		/// <summary>
		/// 手机号码
		/// </summary>
		[JsonProperty(PropertyName = "mobile")]
		[Column("mobile")]
        public string Mobile { get; set; }

		/// <summary>
		/// 密码
		/// </summary>
		[JsonProperty(PropertyName = "passwd")]
		[Column("passwd")]
        public string Passwd { get; set; }

		/// <summary>
		/// 描述信息
		/// </summary>
		[JsonProperty(PropertyName = "description")]
		[Column("memo")]
        public string Memo { get; set; }

		/// <summary>
		/// 认证信息
		/// </summary>
		[JsonProperty(PropertyName = "session")]
		[Column("session")]
        public string Session { get; set; }

		/// <summary>
		/// 最后一次登录时间
		/// </summary>
		[JsonProperty(PropertyName = "lastDate")]
		[Column("lastDate")]
        public string LastDate { get; set; }

        /// <summary>
        /// 最大折扣率
        /// </summary>
        [Ignore]
        public decimal MaxDiscountRate
        {
            get
            {
                return _maxDiscountRate;
            }

            // The setter takes a percentage and stores a fraction, so what is read back is not
            // what was set. For example, setting 85 reads back 0.85. Anything that copies the
            // getter into the setter divides by 100 a second time.
            set
            {
                decimal value1 = value / Convert.ToDecimal(100);
                decimal tmp = 0;
                // The value is rounded to two places by formatting and parsing it back. For
                // example, 87.555 becomes 0.87555, which formats as "0.88" and gives 0.88. Both
                // steps use the current culture, so they agree. If parsing fails, the stored value
                // is 0.
                decimal.TryParse(value1.ToString("0.##"), out tmp);
                _maxDiscountRate = tmp;
            }
        }

        // JSON carries the rate as a percentage, the same form the setter takes.
        [JsonProperty(PropertyName = "maxDiscountRate")]
        [Ignore]
        private decimal MaxDiscountRateJson
        {
            get { return _maxDiscountRate * 100; }
            set { MaxDiscountRate = value; }
        }

        /// <summary>
        /// 最大可赠送金额
        /// </summary>
        [JsonProperty(PropertyName = "maxFreeAmount")]
        [Ignore]
        public decimal MaxFreeAmount { get; set; }

        /// <summary>
        /// 权限
        /// </summary>
        [JsonProperty(PropertyName = "permission")]
        [Ignore]
        public List<string> Permission { get; set; }

		/// <summary>
		/// 备用字段1
		/// </summary>
		[JsonProperty(PropertyName = "ext1")]
		[Column("ext1")]
        public string Ext1 { get; set; }


        /// <summary>
        /// 网点信息
        /// </summary>
         [JsonProperty(PropertyName = "store")]
        [Ignore]
        public StoreInfo StoreInfo { get; set; }

		/// <summary>
		/// 备用字段2
		/// </summary>
		[JsonProperty(PropertyName = "ext2")]
		[Column("ext2")]
        public string Ext2 { get; set; }

		/// <summary>
		/// 备用字段3
		/// </summary>
		[JsonProperty(PropertyName = "ext3")]
		[Column("ext3")]
        public string Ext3 { get; set; }

        // Until a value is set, the rate reads 1, which is the same as setting 100. The property
        // is marked Ignore, so it is never read from or written to the table.
        private decimal _maxDiscountRate = 1;
    }
}
