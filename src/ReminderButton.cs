using System;
using System.Drawing;

/// <summary>
/// The same text button as CancelLink, under the names MainStatusPanel's designer calls.
/// </summary>
public class ReminderButton : CancelLink
{
    public void me(bool value)
    {
        dig(value);
    }

    public void mg(bool value)
    {
        dii(value);
    }

    public void mc(Color color)
    {
        die(color);
    }

    public void ly(EventHandler handler)
    {
        dia(handler);
    }
}
