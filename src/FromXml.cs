/*
 * A window of its own that Form1.Instance keeps one of. Nothing in the program opens it yet.
 */
using System.Windows.Forms;

namespace SmartBiffRulesEditor
{
    public class FromXml : Form
    {
    }
}
