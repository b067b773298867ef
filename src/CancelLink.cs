using System.Windows.Forms;

/// <summary>
/// The program's text button: a label that raises Click.
/// </summary>
public class CancelLink : Label
{
    public CancelLink()
    {
        Cursor = Cursors.Hand;
    }
}
