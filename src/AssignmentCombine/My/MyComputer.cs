using Microsoft.VisualBasic;

namespace AssignmentCombine.My
{
    using System.Runtime.CompilerServices;
    using Microsoft.VisualBasic.Devices;
    using Microsoft.VisualBasic.CompilerServices;

    partial class MyComputer : Computer
    {
    }
}
