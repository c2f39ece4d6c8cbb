/*
 * Token kinds for PBX text: strings, comments and punctuation, plus EOF and Invalid.
 */
namespace UnityEditor.iOS.Xcode.LANVANIA.PBX
{
    enum TokenType
    {
        EOF,
        Invalid,
        String,
        QuotedString,
        Comment,
        Semicolon,
        Comma,
        Eq,
        LParen,
        RParen,
        LBrace,
        RBrace
    }
}
