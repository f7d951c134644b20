using System.Windows.Forms;

namespace JaldaRo
{
    /// <summary>
    /// Registration window, opened from the licence dialog's "Try to buy" and the settings' Register.
    /// </summary>
    public class Dialog1 : Form
    {
        public Dialog1()
        {
            Text = "Register";
        }
    }

    /// <summary>
    /// Un-registration window, opened from the settings' UnRegister.
    /// </summary>
    public class Dialog2 : Form
    {
        public Dialog2()
        {
            Text = "UnRegister";
        }
    }

    public class modMD5
    {
    }

    public class modSHA1
    {
    }
}

namespace Data.Records
{
    /// <summary>
    /// The start-up block that CreateProcessA takes.
    /// </summary>
    public struct RecordSnapshot
    {
    }
}

namespace Data.Snapshots
{
    /// <summary>
    /// The process record that CreateProcessA fills.
    /// </summary>
    public struct Timings
    {
    }
}
