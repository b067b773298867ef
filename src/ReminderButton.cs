using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The program's text button: a label that raises Click.
/// </summary>
public class ReminderButton : Label
{
    public ReminderButton()
    {
        Cursor = Cursors.Hand;
    }

    public void me(bool value)
    {
        TabStop = value;
    }

    public void mg(bool value)
    {
        AutoSize = value;
    }

    public void mc(Color color)
    {
        ForeColor = color;
    }

    public void ly(EventHandler handler)
    {
        Click += handler;
    }
}
