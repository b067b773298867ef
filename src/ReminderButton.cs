/// <summary>
/// The same text button as CancelLink, as MainStatusPanel's designer declares it.
/// </summary>
public class ReminderButton : CancelLink
{
}
