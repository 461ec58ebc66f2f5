/*
 * Declares a value type nested in Form1 whose char arrays are marshalled inline at fixed lengths
 * of 500, 20, 40 and 80 elements. This lets it be passed to or filled by unmanaged code by value.
 */
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Runtime.InteropServices;
using System.Text.Json;


namespace MUST
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        public struct PrivilegeStruct
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 500)]
            public char[] LicensePath;

            public int Valid;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public char[] ProductKey;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public char[] Privilege;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 80)]
            public char[] Error;
        }
    }
}
