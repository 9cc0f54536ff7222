using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MT0531;
using Xunit;

// The forms share the program's static objects, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MT0531.Tests
{
	/// <summary>
	/// Starts the form as Main does and reaches its private routines by name.
	/// </summary>
	internal static class FormDriver
	{
		private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		public static mFrmMT0531 Start()
		{
			ModMT0531_Main.subMain_Init(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MT0531.ini"));
			mFrmMT0531 form = new mFrmMT0531();
			form.Show();
			return form;
		}

		public static T Get<T>(object obj, string name)
		{
			Type type = obj.GetType();
			PropertyInfo prop = type.GetProperty(name, Flags);
			return (T)(prop != null ? prop.GetValue(obj) : type.GetField(name, Flags).GetValue(obj));
		}

		public static object Call(object obj, string name, params object[] args)
		{
			return obj.GetType().GetMethod(name, Flags).Invoke(obj, args);
		}

		public static void SignIn(mFrmMT0531 form, string code)
		{
			Get<cntHaedPanel.cntHaedPanel>(form, "CntHP").mcntHP_NAME[8] = code;
			Call(form, "subTANTO_Get", true);
		}

		/// <summary>
		/// Fills the three visible rows and runs fcGet_Exec; a message box it opens is closed.
		/// </summary>
		public static bool Exec(mFrmMT0531 form, string date, string tenpoFrom, string tenpoTo, string cdFrom, string cdTo)
		{
			string[] boxes = { "txt日付From", "txt日付To", "txt店舗From", "txt店舗To", "txtミックスマッチFrom", "txtミックスマッチTo" };
			string[] values = { date, date, tenpoFrom, tenpoTo, cdFrom, cdTo };
			for (int i = 0; i < boxes.Length; i++)
			{
				Get<TextBox>(form, boxes[i]).Text = values[i];
			}
			using (Timer timer = new Timer { Interval = 300 })
			{
				timer.Tick += (sender, e) => CloseMessageBoxes();
				timer.Start();
				return (bool)Call(form, "fcGet_Exec");
			}
		}

		public static int MessageBoxesClosed;

		private static void CloseMessageBoxes()
		{
			foreach (Form open in Application.OpenForms)
			{
				if (open.GetType().Name == "MessageBoxForm")
				{
					MessageBoxesClosed++;
					open.Close();
					return;
				}
			}
		}
	}
}
