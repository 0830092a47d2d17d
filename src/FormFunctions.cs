using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
	/// <summary>
	/// changes to controls, through the form where the call comes from another thread
	/// </summary>
	internal class FormFunctions
	{
		/// <summary>
		/// adds the text to the listbox
		/// </summary>
		public static void SetAddTextListboxItem(Form f, ListBox l, string text)
		{
			if (l.InvokeRequired)
			{
				f.Invoke(new Action(() => SetAddTextListboxItem(f, l, text)));
				return;
			}
			l.Items.Add(text);
		}

		/// <summary>
		/// empties the listbox
		/// </summary>
		public static void SetClearAllListboxTextItems(Form f, ListBox l)
		{
			if (l.InvokeRequired)
			{
				f.Invoke(new Action(() => SetClearAllListboxTextItems(f, l)));
				return;
			}
			l.Items.Clear();
		}

		/// <summary>
		/// removes the item at the index from the listbox
		/// </summary>
		public static void SetRemoveTextListBoxItem(Form f, ListBox l, int index)
		{
			if (l.InvokeRequired)
			{
				f.Invoke(new Action(() => SetRemoveTextListBoxItem(f, l, index)));
				return;
			}
			l.Items.RemoveAt(index);
		}

		/// <summary>
		/// sets the fore and back colours of the control
		/// </summary>
		public static void SetNewControlColor(Form f, Control c, Color fore, Color back)
		{
			if (c.InvokeRequired)
			{
				f.Invoke(new Action(() => SetNewControlColor(f, c, fore, back)));
				return;
			}
			c.ForeColor = fore;
			c.BackColor = back;
		}
	}
}
