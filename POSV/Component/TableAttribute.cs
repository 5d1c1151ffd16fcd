using POSV.Entity;
using System;

namespace POSV.Component
{
    /// <summary>
    /// 桌台属性:人数条件和桌台状态
    /// </summary>
    public class TableAttribute
    {
        /// <summary>
        /// Id also becomes the tile name in TableAttributeX.
        /// </summary>
        public string Id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// 人数条件,如" >= 8 ",空为不限
        /// </summary>
        public string Expression { get; set; }

        /// <summary>
        /// TableStatus的数值,-1为全部
        /// </summary>
        public int TableStatus { get; set; }
    }

    /// <summary>
    /// Data is passed as is, so a handler that changes it changes the entry held by the tile that
    /// raised the event.
    /// </summary>
    public class TableAttributeEventArgs : EventArgs
    {
        public TableAttribute Data;

        public TableAttributeEventArgs(TableAttribute data)
        {
            this.Data = data;
        }
    }

    public class TableEventArgs : EventArgs
    {
        public Table Table;

        public TableEventArgs(Table table)
        {
            this.Table = table;
        }
    }

    /// <summary>
    /// 交互输出
    /// </summary>
    public class InteractionOutput
    {
    }
}
