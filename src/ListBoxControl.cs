/*
 * Shows objects of any class as lines of text built from a template, and turns the selected line
 * back into an object. setParams must run first to give the template and the two marker
 * characters. setItems replaces each marked public field name with that field's value.
 * getSelectedItem reverses this by matching the template's space-separated words against the
 * selected line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BraroVan
{
    public partial class ListBoxControl : UserControl
    {
        public ListBoxControl()
        {
            InitializeComponent();
        }

        public void setItems<T>(List<T> items) where T : class
        {
            // Throws ArgumentException until setParams has supplied all three values.
            if(template == null || fromChar == null || toChar == null)
                throw new ArgumentException("Не хватает данных!");
            listBox.Items.Clear();
            var type = typeof(T);
            // GetFields with no flags returns only public fields, so properties never take part in
            // the template.
            var fields = type.GetFields();
            foreach(var item in items)
            {
                string itemString = template;
                foreach(var field in fields)
                {
                    // With markers '{' and '}', the template "{Name} aged {Age}" and an item with
                    // Name "Ann" and Age 30 gives "Ann aged 30"; a null field value removes its
                    // placeholder.
                    string fieldNameInString = fromChar.ToString() + field.Name + toChar.ToString();
                    itemString = itemString.Replace(fieldNameInString, field.GetValue(item)?.ToString());
                }
                listBox.Items.Add(itemString);
            }
        }

        public T getSelectedItem<T>()
        {
            if (template == null || fromChar == null || toChar == null || listBox.SelectedIndex == -1)
                throw new ArgumentException("Не хватает данных!");
            Type type = typeof(T);
            var fields = type.GetFields();
            // T needs a public parameterless constructor, or CreateInstance throws.
            object? selectedObject = Activator.CreateInstance(type);
            var templateWords = template.Split(' ');
            var selectedItemWords = listBox.SelectedItem.ToString().Split(' ');
            for (int i = 0; i < templateWords.Length; i++)
            {
                string templateWord = templateWords[i]; 
                if (templateWord.StartsWith(fromChar.Value.ToString()))
                {
                    // Drops the first and last character, so a placeholder word must be exactly
                    // marker, name and marker, with nothing attached.
                    string fieldName = templateWord.Substring(1, templateWord.Length - 2);
                    var field = fields.FirstOrDefault(x => x.Name == fieldName);
                    if (field != null)
                    {
                        // A field's text is the words between the first matches of its
                        // neighbouring template words. For "{Name} aged {Age}" and "Ann Lee aged
                        // 30", Name takes words 0 to 1 ("Ann Lee") and Age takes word 3 ("30").
                        int startIndex = i > 0 ? Array.IndexOf(selectedItemWords, templateWords[i - 1]) : -1;
                        int endIndex = i < templateWords.Length - 1 ? Array.IndexOf(selectedItemWords, templateWords[i + 1]) : selectedItemWords.Length;
                        string matchedWords = String.Join(" ", selectedItemWords.Skip(startIndex+1).Take(endIndex - startIndex-1).ToArray());
                        // Converts the text to the field's type, for example "30" to int.
                        field.SetValue(selectedObject, Convert.ChangeType(matchedWords, field.FieldType));
                    }
                }
            }

            return (T?)selectedObject;
        }

        public string? template = null;
        public char? fromChar = null, toChar = null;

        public void setParams(string template, char fromChar, char toChar)
        {
            this.template = template;
            this.fromChar = fromChar;
            this.toChar = toChar;
        }

        /// <summary>
        /// Passes straight through to the list box, where -1 clears the selection.
        /// </summary>
        public int SelectedIndex { get => listBox.SelectedIndex; set { listBox.SelectedIndex = value; } }

    }
}
