/*
 * Checks that FcText refuses a typed character when it would push the text's byte count past
 * MaxByteLength. Characters go through WndProc so the control's own filter decides.
 */
using System.Windows.Forms;
using DorvoZa.Control;
using Xunit;

namespace HanbaiKanri.Tests.Controls
{
    public class FcTextTests
    {
        class TypedFcText : FcText
        {
            public void Type(string text)
            {
                foreach (char c in text)
                {
                    var m = Message.Create(Handle, 0x102, (System.IntPtr)c, System.IntPtr.Zero);
                    WndProc(ref m);
                }
            }
        }

        [Fact]
        public void Typing_past_the_byte_limit_is_refused()
        {
            Ui.Run(() =>
            {
                using (var form = new Form())
                {
                    var box = new TypedFcText { MaxByteLength = 5 };
                    form.Controls.Add(box);
                    form.Show();
                    box.Type("あいう");   // 2 bytes each in Shift_JIS: the third would make 6
                    // Refusing the third character leaves 4 bytes, so the 1-byte "a" still fits,
                    // reaching exactly 5.
                    box.Type("a");
                    Assert.Equal("あいa", box.Text);
                }
            });
        }
    }
}
