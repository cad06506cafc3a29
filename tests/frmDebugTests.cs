using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication1.Tests
{
	// Both tests are in one class, so xunit runs them one after the other and neither sees the other's window.
	public class frmDebugTests
	{
		// Starts the program through Program.Main on a thread of its own, runs check on the window's
		// thread once "Debug Example" is open, then closes the window and waits for Main to return.
		static void WithWindow(Action<Form> check)
		{
			var main = new Thread(() => Assembly.Load("CSDebugExample").EntryPoint.Invoke(null, null));
			main.SetApartmentState(ApartmentState.STA);
			main.Start();
			Form form = null;
			for (int i = 0; i < 200 && form == null; i++)
			{
				Thread.Sleep(50);
				form = Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(f => f.Text == "Debug Example" && f.IsHandleCreated);
			}
			Assert.NotNull(form);
			try
			{
				form.Invoke(check, form);
			}
			finally
			{
				form.Invoke(new Action(form.Close));
				Assert.True(main.Join(10000), "Main did not return once the window was closed");
			}
		}

		[Fact]
		public void StartOpensTheWindow()
		{
			WithWindow(form => Assert.True(form.Visible));
		}

		[Fact]
		public void ShowTemperaturesShowsTheTableOnceAfterEachClick()
		{
			string table = "-60 -51\r\n-50 -46\r\n-40 -40\r\n-30 -34\r\n-20 -29\r\n-10 -23\r\n0 -18\r\n10 -12\r\n20 -7\r\n30 -1\r\n"
				+ "40 4\r\n50 10\r\n60 16\r\n70 21\r\n80 27\r\n90 32\r\n100 38\r\n110 43\r\n120 49\r\n";
			WithWindow(form =>
			{
				var button = (Button)form.Controls["btnShow"];
				button.PerformClick();
				Assert.Equal(table, form.Controls["txtTemps"].Text);
				button.PerformClick();
				Assert.Equal(table, form.Controls["txtTemps"].Text);
			});
		}
	}
}
