using Microsoft.VisualBasic.Devices;

namespace sm64nxBuilder.My
{
    // Visual Basic's My.Computer: the VB runtime's file system and network helpers.
    internal static class MyProject
    {
        private static readonly Computer m_ComputerObject = new Computer();

        internal static Computer Computer
        {
            get
            {
                return m_ComputerObject;
            }
        }
    }
}
