namespace DorvoZa.Control
{
    /// <summary>
    /// FcGrid の文字入力用テキストボックス (MaxByteLength による入力バイト数制限は FcText のもの)
    /// </summary>
    public class ComTextBoxEx : FcText
    {
    }
}
