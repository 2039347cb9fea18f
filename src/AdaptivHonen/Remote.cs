/*
 * Declares two delegates: an event-handler signature carrying MesswertEventArgs, and a callback
 * taking one string.
 */
namespace AdaptivHonen
{
    public delegate void MesswertEventHandler(object sender, MesswertEventArgs e);

    public delegate void Textdelegate(string text);
}
