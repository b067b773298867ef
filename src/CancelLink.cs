using System;
using System.Drawing;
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

    public void dig(bool value)
    {
        TabStop = value;
    }

    public void dii(bool value)
    {
        AutoSize = value;
    }

    public void die(Color color)
    {
        ForeColor = color;
    }

    public void dia(EventHandler handler)
    {
        Click += handler;
    }
}
