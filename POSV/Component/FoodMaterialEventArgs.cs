using System;
using POSV.Entity.Stock;

namespace POSV.Component
{
    public class FoodMaterialEventArgs : EventArgs
    {
        /// <summary>
        /// Readonly, so handlers can read the entity but cannot replace it.
        /// </summary>
        public readonly FoodMaterialDetailEntity Entity;

        public FoodMaterialEventArgs(FoodMaterialDetailEntity entity)
        {
            Entity = entity;
        }
    }
}
