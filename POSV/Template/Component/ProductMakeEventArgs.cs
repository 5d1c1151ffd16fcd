/*
 * Carries the clicked ProductMakeDetail to ProductMakeCheckedChanged subscribers, exposed as a
 * public field.
 */
using System;
using POSV.Entity;

namespace POSV.Template.Component
{
    public class ProductMakeEventArgs : EventArgs
    {
        public ProductMakeDetail ProductMakeDetail;
        public ProductMakeEventArgs(ProductMakeDetail data)
        {
            ProductMakeDetail = data;
        }
    }

}
