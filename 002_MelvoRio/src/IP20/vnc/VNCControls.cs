/*
 * Declares an empty internal class named VNCControls.
 */
namespace MelvoRio.IP20.vnc
{
    class VNCControls
    {
    }
}
