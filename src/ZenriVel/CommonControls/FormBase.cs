namespace ZenriVel.CommonControls
{
    /// <summary>
    /// The base form of the library's windows.
    /// </summary>
    public class FormBase : Form
    {
    }
}
