/*
 * Starts the program by running Form1 as its main window.
 */
using System;
using System.Windows.Forms;

namespace 線稿抽取測試0003
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			// Returns only after Form1 closes, which ends the program.
			Application.Run(new Form1());
		}
	}
}
