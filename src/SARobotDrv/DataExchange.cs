using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SARobotDrv
{
    /// <summary>
    /// Copies a dialog's fields to and from its items, the controls named by their ids, as a
    /// dialog's DoDataExchange lists them. Loading copies each field into its item; saving copies
    /// back and stops at the first item that fails validation, leaving its field as it was and a
    /// message at that item.
    /// </summary>
    public class DataExchange
    {
        // Each dialog's validation messages
        private static readonly ConditionalWeakTable<Form, ErrorProvider> messages = new ConditionalWeakTable<Form, ErrorProvider>();

        private readonly Form dialog;
        private readonly bool save;
        // Set while the items are created: each new item is placed below the last one, and no field is copied
        private readonly bool create;
        private Point next = new Point(32, 12);

        private DataExchange(Form dialog, bool save, bool create)
        {
            this.dialog = dialog;
            this.save = save;
            this.create = create;
        }

        /// <summary>
        /// Runs a dialog's exchange: true copies its items into its fields, false its fields into
        /// its items. Answers false when an item fails validation.
        /// </summary>
        public static bool UpdateData(Form dialog, Action<DataExchange> exchange, bool saveAndValidate)
        {
            try
            {
                exchange(new DataExchange(dialog, saveAndValidate, false));
                return true;
            }
            catch (ValidationException)
            {
                return false;
            }
        }

        /// <summary>
        /// Creates the items that a dialog's exchange names, in its order: an edit box for a Text id,
        /// a combo box for a CBIndex id, the given object for a Control id; then the extra controls,
        /// unnamed. It copies no field.
        /// </summary>
        public static void CreateItems(Form dialog, Action<DataExchange> exchange, params Control[] extras)
        {
            var dx = new DataExchange(dialog, false, true);
            exchange(dx);
            foreach (Control extra in extras)
            {
                dx.Place(extra);
            }
        }

        /// <summary>
        /// The validation message at an item, empty where there is none.
        /// </summary>
        public static string MessageAt(Control item)
        {
            ErrorProvider provider;
            return messages.TryGetValue(item.FindForm(), out provider) ? provider.GetError(item) : "";
        }

        /// <summary>
        /// Makes the given control object the dialog's item with that id.
        /// </summary>
        public void Control(int id, Control ctl)
        {
            ctl.Name = id.ToString();
            if (ctl.Parent != dialog)
            {
                Place(ctl);
            }
        }

        public void Text(int id, ref double value)
        {
            Text(id, ref value, double.TryParse, "Please enter a number.");
        }

        public void Text(int id, ref uint value)
        {
            Text(id, ref value, uint.TryParse, "Please enter a positive integer.");
        }

        public void Text(int id, ref string value)
        {
            Control item = Item<TextBox>(id);
            if (save)
            {
                value = item.Text;
            }
            else if (!create)
            {
                item.Text = value;
            }
        }

        /// <summary>
        /// The selected index of a combo box; an index that the combo does not have leaves no
        /// selection, which saves as -1.
        /// </summary>
        public void CBIndex(int id, ref int index)
        {
            var combo = (ComboBox)Item<ComboBox>(id);
            if (save)
            {
                index = combo.SelectedIndex;
            }
            else if (!create)
            {
                combo.SelectedIndex = index >= 0 && index < combo.Items.Count ? index : -1;
            }
        }

        private delegate bool Parser<T>(string text, out T value);

        // A number in an edit box; on save, text that does not parse fails validation with the message.
        private void Text<T>(int id, ref T value, Parser<T> parse, string message)
        {
            Control item = Item<TextBox>(id);
            T parsed;
            if (save)
            {
                Validate(item, parse(item.Text, out parsed), message);
                value = parsed;
            }
            else if (!create)
            {
                item.Text = value.ToString();
            }
        }

        private Control Item<T>(int id) where T : Control, new()
        {
            string name = id.ToString();
            if (create && dialog.Controls[name] == null)
            {
                Place(new T { Name = name });
            }
            return dialog.Controls[name];
        }

        private void Place(Control ctl)
        {
            ctl.Location = next;
            dialog.Controls.Add(ctl);
            next.Y = ctl.Bottom + 8;
            if (next.Y > 320)
            {
                next = new Point(next.X + 150, 12);
            }
            dialog.ClientSize = new Size(Math.Max(dialog.ClientSize.Width, ctl.Left + 150), Math.Max(dialog.ClientSize.Height, ctl.Bottom + 12));
        }

        // Shows or clears the message at an item; on a failure, stops the exchange.
        private void Validate(Control item, bool valid, string message)
        {
            ErrorProvider provider = messages.GetValue(dialog, form => new ErrorProvider(form));
            // Left of the item, where the layout leaves room and no spin stands
            provider.SetIconAlignment(item, ErrorIconAlignment.MiddleLeft);
            provider.SetError(item, valid ? "" : message);
            if (!valid)
            {
                throw new ValidationException();
            }
        }

        private class ValidationException : Exception
        {
        }
    }
}
