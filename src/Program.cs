/*
 * Starts the application and runs the frmMain window until it closes.
 */
using System;
using System.Windows.Forms;

namespace CT2013Z1
{
    internal static class Program
    {
    	[STAThread]
    	private static void Main() {
    		Application.Run(new frmMain());
    	}
    }
}
