using System.ComponentModel;
using System.Windows.Forms;

namespace POSV.Component
{
    /// <summary>
    /// Unit a label-design field's position is measured in.
    /// </summary>
    public enum LableUnit
    {
        NONE = 0
    }

    /// <summary>
    /// Text field placed on the label designer's canvas; it keeps the units of its X and Y.
    /// </summary>
    public class TextBoxExt : TextBox
    {
        public TextBoxExt()
        {
        }

        public TextBoxExt(IContainer container)
        {
            container.Add(this);
        }

        public LableUnit XUnit { get; set; }

        public LableUnit YUnit { get; set; }
    }
}
