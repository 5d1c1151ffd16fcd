/*
 * Carries the clicked ProductSpec to ProductSpecCheckedChanged subscribers as a public field.
 */
using System;
using POSV.Entity;

namespace POSV.Template.Component
{
    public class ProductSpecEventArgs : EventArgs
    {
        public ProductSpec ProductSpec;
        public ProductSpecEventArgs(ProductSpec data)
        {
            ProductSpec = data;
        }
    }

}
