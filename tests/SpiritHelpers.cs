using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Spirit;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// A Spirit main window as the program opens it, driven through its own (private) members.
	/// </summary>
	internal sealed class Window : IDisposable
	{
		public readonly Form Form;

		public Window(bool files)
		{
			Form = files ? (Form)new FrmFile(false) : new FrmFolder(false);
			Form.Show();
		}

		private FieldInfo member(string name)
		{
			return Form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
		}

		public DataTable Table
		{
			get { return (DataTable)member("_dataTable").GetValue(Form); }
			set { member("_dataTable").SetValue(Form, value); }
		}

		public ListView List
		{
			get { return (ListView)member("listView").GetValue(Form); }
		}

		public string Status
		{
			get { return ((ToolStripStatusLabel)member("labelMsg").GetValue(Form)).Text; }
		}

		public void Add(params string[] paths)
		{
			Form.GetType().GetMethod("addToListView", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new object[] { paths });
		}

		public void Click(string item)
		{
			((ToolStripItem)member(item).GetValue(Form)).PerformClick();
		}

		/// <summary>A menu entry that the window adds by caption.</summary>
		public void ClickMenu(string menu, string caption)
		{
			((ToolStripMenuItem)member(menu).GetValue(Form)).DropDownItems.Cast<ToolStripItem>().Single(item => item.Text == caption).PerformClick();
		}

		/// <summary>Selects the rows (virtual list indexes) as the user would before a row action.</summary>
		public void Select(params int[] indexes)
		{
			List.SelectedIndices.Clear();
			foreach (int index in indexes)
				List.SelectedIndices.Add(index);
		}

		public string[] Column(string name)
		{
			return Table.Rows.Cast<DataRow>().Select(row => row[name].ToString()).ToArray();
		}

		public void Dispose()
		{
			Form.Dispose();
			// Finalizers of the dialogs the test opened run now, not while the next test draws.
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		public static T Field<T>(object owner, string name)
		{
			for (Type type = owner.GetType(); ; type = type.BaseType)
			{
				FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
				if (field != null)
					return (T)field.GetValue(owner);
			}
		}

		/// <summary>Opens an editor from the window, sets its fields and presses its OK button.</summary>
		public List<string> Edit(string item, Action<Form> set, string ok = "btnOK")
		{
			return Dialogs.Answer(DialogResult.OK, () => Click(item), null, dialog =>
			{
				set(dialog);
				Field<Button>(dialog, ok).PerformClick();
			});
		}

		/// <summary>As Edit, for input the dialog refuses: it stays open, and is then cancelled.</summary>
		public List<string> Refused(string item, Action<Form> set, string ok = "btnOK")
		{
			return Dialogs.Answer(DialogResult.OK, () => Click(item), null, dialog =>
			{
				set(dialog);
				Field<Button>(dialog, ok).PerformClick();
				Assert.Equal(DialogResult.None, dialog.DialogResult);
				dialog.Close();
			});
		}

		public static void Set(Form dialog, string field, string text)
		{
			Field<TextBox>(dialog, field).Text = text;
		}

		public static void Check(Form dialog, string field)
		{
			Field<ButtonBase>(dialog, field).GetType().GetProperty("Checked").SetValue(Field<ButtonBase>(dialog, field), true);
		}

		/// <summary>The control of a dialog whose text is given (a button, a check box).</summary>
		public static T Control<T>(Form form, string text) where T : Control
		{
			return all(form).OfType<T>().First(control => control.Text == text);
		}

		public static IEnumerable<Control> all(Control parent)
		{
			foreach (Control control in parent.Controls)
			{
				yield return control;
				foreach (Control child in all(control))
					yield return child;
			}
		}

		public static string NewFolder(params string[] files)
		{
			string dir = Path.Combine(Path.GetTempPath(), "spirit-" + Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			foreach (string file in files)
			{
				if (file.EndsWith("/"))
					Directory.CreateDirectory(Path.Combine(dir, file));
				else
					File.WriteAllText(Path.Combine(dir, file), file);
			}
			return dir;
		}
	}

	/// <summary>
	/// Answers the message boxes that an action shows, and records their texts.
	/// </summary>
	internal static class Dialogs
	{
		/// <param name="fileName">typed into the first file or folder dialog that opens</param>
		/// <param name="onDialog">called once for each other dialog of the program that opens</param>
		public static List<string> Answer(DialogResult answer, Action action, string fileName = null, Action<Form> onDialog = null)
		{
			List<string> texts = new List<string>();
			HashSet<Form> seen = new HashSet<Form>();
			EventHandler tick = delegate
			{
				List<Form> forms = OpenForms();
				if (forms == null)
					return;
				foreach (Form form in forms)
				{
					if (fileName != null && form.GetType().Name == "DialogForm" && form.Visible)
					{
						// types the path into the dialog's file name box and presses its Open/Save (OK) button
						const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
						object dialog = form.GetType().GetField("owner", flags).GetValue(form);
						if (dialog is FolderBrowserDialog)
						{
							((FolderBrowserDialog)dialog).SelectedPath = fileName;
							typeof(FolderBrowserDialog).GetMethod("OnClickOKButton", flags).Invoke(dialog, new object[] { null, EventArgs.Empty });
						}
						else
						{
							((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = fileName;
							typeof(FileDialog).GetMethod("OnClickOpenSaveButton", flags).Invoke(dialog, new object[] { null, EventArgs.Empty });
						}
						fileName = null;
					}
					if (!AnswerBox(form, answer, texts) && onDialog != null && form.Modal && form.Visible && form.GetType().Namespace.StartsWith("Spirit.") && seen.Add(form))
					{
						onDialog(form);
					}
				}
			};
			// two timers: while one waits in a dialog's callback, the other answers what that opens
			Timer[] timers = { new Timer { Interval = 50 }, new Timer { Interval = 70 } };
			foreach (Timer timer in timers)
			{
				timer.Tick += tick;
				timer.Start();
			}
			try
			{
				action();
			}
			finally
			{
				foreach (Timer timer in timers)
					timer.Dispose();
			}
			return texts;
		}

		/// <summary>The open forms, or null when a worker thread opened or closed one meanwhile (look again later).</summary>
		public static List<Form> OpenForms()
		{
			try
			{
				return Application.OpenForms.Cast<Form>().ToList();
			}
			catch (InvalidOperationException)
			{
				return null;
			}
		}

		/// <summary>Answers the form if it is a message box that shows, adding its texts; false for any other form.</summary>
		public static bool AnswerBox(Form form, DialogResult answer, List<string> texts)
		{
			// only once it shows: showing resets the result, so an earlier answer would be lost
			if (form.GetType().Name != "MessageBoxForm" || !form.Visible || form.DialogResult != DialogResult.None)
				return false;
			texts.Add(string.Join("|", form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
				.Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(form))));
			form.DialogResult = answer;
			// a box shown by a worker thread runs its own message loop; this wakes it
			form.BeginInvoke(new Action(() => { }));
			return true;
		}
	}
}
