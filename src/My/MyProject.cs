/*
 * Provides one shared Computer instance, which is created when the type initializes, through a
 * read-only property.
 */
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Devices;

namespace WindowsApplication1.My
{
    // Visual Basic 的 My 命名空間：Form1 只用到 My.Computer。
    [StandardModule]
    internal sealed class MyProject
    {
        private static readonly Computer m_Computer = new Computer();

        internal static Computer Computer
        {
            get
            {
                return m_Computer;
            }
        }
    }
}
