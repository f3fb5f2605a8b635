/*
 * Kinds of form control, numbered consecutively from zero to ten, so Label is the default value of
 * an unset field.
 */
namespace Zenveza.Forge.Forms
{
    public enum FOFormType
    {
        Label           = 0x00000000,
        TextBox         = 0x00000001,
        Button          = 0x00000002,
        CheckBox        = 0x00000003,
        ComboBox        = 0x00000004,
        Image           = 0x00000005,
        ListBox         = 0x00000006,
        PasswordBox     = 0x00000007,
        RadioButton     = 0x00000008,
        RichTextBox     = 0x00000009,
        TextBlock       = 0x0000000A
    }
}
