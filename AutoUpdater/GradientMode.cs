/*
 * Names five gradient directions: vertical, horizontal, diagonal, and centered variants.
 */
using System.Windows.Forms;
namespace AutoUpdater {
	public enum GradientMode {
		Vertical,
		VerticalCenter,
		Horizontal,
		HorizontalCenter,
		Diagonal
	}
}
