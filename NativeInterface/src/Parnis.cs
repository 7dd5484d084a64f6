/*
 * Holds one integer constant, DoubleParnis, with the value 0x000C.
 */
namespace NativeInterface
{
    public class Parnis
    {
        public const int DoubleParnis = 0x000C;
    }
}
