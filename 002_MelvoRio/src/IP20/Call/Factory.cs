/*
 * An empty public class that declares no members, state or behavior.
 */
using System.Net.Sockets;
using System.Windows.Forms;

namespace MelvoRio.IP20.Call
{
    public class Factory
    {
    }
}
