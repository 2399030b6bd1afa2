// Stand-in for the custom font dialog (CL.CustomFontDialog), which no registry serves.
// DXFOptionsForm.StyleButton_Click calls its constructor, ShowDialog and Font; all three are
// handed on to the Windows Forms FontDialog.
namespace CustomFontDialog
{
    public class FontDialog : System.Windows.Forms.FontDialog
    {
    }
}

namespace CL.CustomFontDialog
{
}
