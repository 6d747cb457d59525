using System.Windows.Forms;

using Jalrevio.Data;

namespace Jalrevio.Forms
{
    /// <summary>
    /// Shows a StarMessage with the buttons and icon of its type: a question asks Yes/No, the
    /// other types show OK.
    /// </summary>
    public static class StarMessageBox
    {
        public static DialogResult Show(StarMessage message)
        {
            switch (message.Type)
            {
                case StarMessage.MessageType.Question:
                    return MessageBox.Show(message.Message, message.Type.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                case StarMessage.MessageType.Warning:
                    return MessageBox.Show(message.Message, message.Type.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                case StarMessage.MessageType.Error:
                    return MessageBox.Show(message.Message, message.Type.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                default:
                    return MessageBox.Show(message.Message, message.Type.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public static DialogResult Show(string text)
        {
            return Show(new StarMessage(text));
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }
    }
}
