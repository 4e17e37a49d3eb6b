/*
 * Attaches event handlers to WinForms TextBox and Sunny.UI UITextBox controls so that user input
 * is filtered or corrected as it happens. KeyPress handlers block keystrokes, TextChanged handlers
 * rewrite the whole text, and LostFocus handlers raise too-small values. Each public method
 * subscribes lambdas that capture the given box and keep no state in the class, so calling a
 * method twice on one box adds a second handler. IsDecimal and IsDouble are standalone checks that
 * report parsability by catching conversion exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Sunny.UI;

namespace Common.tool
{
    public class InputUtil
    {


        /// <summary>
        /// 输入框输入最小值
        /// </summary>
        /// <param name="textBox"></param>
        /// <param name="MinVal">输入最小值</param>
        public static void TextBoxMinNum(TextBox textBox, int MinVal)
        {

            // On leaving the box, empty text first becomes "0" and is then raised to MinVal if
            // lower. For example, with MinVal 5 an empty box ends as "5". With MinVal -3 an empty
            // box stays "0".
            textBox.LostFocus += (sender, e) =>
            {
                if (textBox.Text == "")
                {
                    textBox.Text = 0.ToString();
                }
                if (int.Parse(textBox.Text) < MinVal)
                {
                    textBox.Text = MinVal.ToString();
                }


                textBox.SelectionStart = textBox.Text.Length; //Set the current caret position at the end
            };
        }
        /// <summary>
        /// 输入框输入最小值
        /// </summary>
        /// <param name="textBox"></param>
        /// <param name="MinVal">输入最小值</param>
        public static void TextBoxMinNum(UITextBox textBox, int MinVal)
        {

            // Unlike the TextBox overload, empty text jumps straight to MinVal instead of passing
            // through "0".
            textBox.LostFocus += (sender, e) =>
            {
                if (textBox.Text == "")
                {
                    textBox.Text = MinVal.ToString();
                }
                if (int.Parse(textBox.Text) < MinVal)
                {
                    textBox.Text = MinVal.ToString();
                }


                textBox.SelectionStart = textBox.Text.Length; //Set the current caret position at the end
            };
        }



        /// <summary>
        /// 限制输入最大值
        /// </summary>
        /// <param name="textBox"></param>
        /// <param name="MaxVal">最大输入值最多只能转换为int类型</param>
        public static void TextBoxMaxNum(TextBox textBox, int MaxVal)
        {

            // Runs on every edit. It normalizes the number by parsing and re-printing it, so "007"
            // becomes "7". Setting Text to a different value raises TextChanged again, so the
            // handler re-runs on its own output.
            textBox.TextChanged += (sender, e) =>
            {
                if (textBox.Text == "")
                {
                    textBox.Text = "" + 0;
                }
                int val = Int32.Parse(textBox.Text);
                textBox.Text = val + "";
                textBox.SelectionStart = textBox.Text.Length; //Set the current caret position at the end
                if (val > MaxVal)
                {


                    // Over the limit, the text is cut to one character fewer than MaxVal has
                    // digits, not clamped to MaxVal. With MaxVal 255, typing "300" leaves "30".
                    // With MaxVal 9, "12" becomes "", and the next pass turns that into "0".
                    textBox.Text = textBox.Text.Remove(MaxVal.ToString().Length - 1);


                    textBox.SelectionStart = textBox.Text.Length; //Set the current caret position at the end
                }
            };
        }

        /// <summary>
        /// 限制输入最大值
        /// </summary>
        /// <param name="textBox"></param>
        /// <param name="MaxVal">最大输入值最多只能转换为int类型</param>
        public static void TextBoxMaxNum(UITextBox textBox, int MaxVal)
        {

            // This overload clamps to MaxVal instead of truncating, so "300" with MaxVal 255
            // becomes "255".
            textBox.TextChanged += (sender, e) =>
            {
                Console.WriteLine("TextBoxMaxNum");
                if (textBox.Text == "")
                {
                    textBox.Text = "" + 0;
                }
                int val = Int32.Parse(textBox.Text);
                textBox.Text = val + "";
                if (val > MaxVal)
                {
                    textBox.Text = MaxVal.ToString();
                }


                textBox.SelectionStart = textBox.Text.Length; //Set the current caret position at the end
            };
        }


        /// <summary>
        /// 仅输入数字
        /// </summary>
        /// <param name="textBox"></param>
        public static void InputOnlyNum(TextBox textBox)
        {

            // Setting Handled to true discards the keystroke. Char.IsNumber also accepts non-ASCII
            // numeric characters, and every control character other than backspace is blocked,
            // including Enter and Ctrl shortcuts.
            textBox.KeyPress += (sender, e) =>
            {
                if ((!Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
                //e.KeyChar != (char)8是回格键  //char.IsNumber  限制只能输入数字
                {
                    e.Handled = true;
                }
            };


        }

        /// <summary>
        /// 仅输入数字
        /// </summary>
        /// <param name="textBox"></param>
        public static void InputOnlyNum(UITextBox textBox)
        {

            // Same filter as the TextBox overload, attached to a UITextBox.
            textBox.KeyPress += (sender, e) =>
            {
                if ((!Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
                //e.KeyChar != (char)8是回格键  //char.IsNumber  限制只能输入数字
                {
                    e.Handled = true;
                }
            };


        }

        /// <summary>
        /// 仅输入16进制数
        /// </summary>
        /// <param name="textBox"></param>
        public static void InputOnlyHex(UITextBox textBox)
        {

            textBox.KeyPress += (sender, e) =>
            {
                // Accepts only ASCII 0-9, A-F and a-f, plus backspace (8) and delete (127).
                if ((e.KeyChar >= 48 && e.KeyChar <= 57) || (e.KeyChar >= 65 && e.KeyChar <= 70) || (e.KeyChar >= 97 && e.KeyChar <= 102) || (e.KeyChar == 8) || (e.KeyChar == 127))
                {

                }
                else
                {
                    e.Handled = true;
                }

                // Runs after the filter and rewrites the character that reaches the box, so a
                // typed 'a' is inserted as 'A'. Control characters are unchanged by ToUpper.
                e.KeyChar = Convert.ToChar(e.KeyChar.ToString().ToUpper()); //全部转换为大写
            };


        }

        /// <summary>
        /// 可以输入全部字符
        /// </summary>
        /// <param name="textBox"></param>
        public static void InputAll(UITextBox textBox)
        {

            textBox.KeyPress += (sender, e) =>
            {


                // Handlers on one event run in subscription order. On shared event arguments, this
                // therefore re-allows a key that an earlier-subscribed filter marked as handled.
                e.Handled = false;

            };


        }

        /// <summary>
        /// 不允许输入汉字、全角字符、特殊字符
        /// </summary>
        /// <param name="textBox"></param>
        public static void InputNotHanzi(UITextBox textBox)
        {

            textBox.KeyPress += (sender, e) =>
            {
                // Accepts printable ASCII from '!' (33) to '~' (126) plus backspace and delete.
                // Space (32) is therefore blocked.
                if ((e.KeyChar >= 33 && e.KeyChar <= 126) || (e.KeyChar == 8) || (e.KeyChar == 127))
                {

                }
                else
                {
                    e.Handled = true;
                }

            };

            // Catches text that bypasses KeyPress, such as pasted text, by rebuilding the string
            // from characters in the range 33-126 only. "a b中" becomes "ab". Writing the result
            // back raises TextChanged again when it differs, and that second pass finds nothing
            // left to drop.
            textBox.TextChanged += (sender, e) =>
            {
                //过滤特殊字符
                String result = textBox.Text;
                StringBuilder stringBuilder = new StringBuilder();

                char[] arr = result.ToCharArray();
                foreach (char c in arr)
                {

                    int i = (int)c;
                    if (i >= 33 && i <= 126)
                    {
                        if (i <= 65280 || i >= 65375)
                        {

                        }
                        else
                        {
                            stringBuilder.Append((char)(c - 65248));
                            continue;
                        }

                        switch (i)
                        {
                            case 12288:
                                break;
                            case 12290:
                                break;

                            default:
                                stringBuilder.Append(c);
                                break;


                        }

                    }
                }

                textBox.Text = stringBuilder.ToString();
            };


        }


        /// <summary>
        /// 不允许输入汉字、全角字符、特殊字符，允许回车输入
        /// </summary>
        /// <param name="textBox"></param>
        public static void InputNotHanzi2(UITextBox textBox)
        {

            textBox.KeyPress += (sender, e) =>
            {
                // Same key filter as InputNotHanzi, except that Enter (13) is also let through.
                if ((e.KeyChar >= 33 && e.KeyChar <= 126) || (e.KeyChar == 8) || (e.KeyChar == 127) || (e.KeyChar == 13))
                {

                }
                else
                {
                    e.Handled = true;
                }

            };

            textBox.TextChanged += (sender, e) =>
            {
                //过滤特殊字符
                String result = textBox.Text;
                StringBuilder stringBuilder = new StringBuilder();

                char[] arr = result.ToCharArray();
                foreach (char c in arr)
                {

                    int i = (int)c;
                    // CR (13) and LF (10) are kept alongside printable ASCII, so line breaks
                    // survive the rebuild.
                    if (i >= 33 && i <= 126 || i == 13 || i == 10)
                    {
                        if (i > 65280 && i < 65375)
                        {
                            stringBuilder.Append((char)(c - 65248));
                            continue;
                        }


                        switch (i)
                        {
                            case 12288:
                                break;
                            case 12290:
                                break;

                            default:
                                stringBuilder.Append(c);
                                break;


                        }

                    }
                }

                textBox.Text = stringBuilder.ToString();
            };


        }

        /// <summary>
        /// 限制输入范围数字
        /// </summary>
        /// <param name="textBox"></param>
        /// <param name="MinVal"></param>
        /// <param name="MaxVal"></param>
        /// <param name="maxLength"></param>
        public static void TextBoxMinMaxNum(UITextBox textBox, int MinVal, int MaxVal, int maxLength)
        {

            // The lower bound is enforced only when focus leaves, so small partial values can be
            // typed freely. With MinVal 10, typing "5" and tabbing away gives "10". Empty text is
            // left empty here, unlike TextBoxMinNum.
            textBox.LostFocus += (sender, e) =>
            {
                if (textBox.Text == "")
                {
                    return;
                }
                if (Int32.Parse(textBox.Text) < MinVal)
                {
                    textBox.Text = MinVal.ToString();
                }


            };

            // Each edit keeps ASCII digits only, clamps the value to MaxVal, and then cuts it to
            // maxLength characters. With MaxVal 500 and maxLength 3, pasting "12a345678901" gives
            // digits "12345678901", then "123456789", then "500".
            textBox.TextChanged += (sender, e) =>
            {
                if (textBox.Text == "")
                {
                    return;
                }

                StringBuilder stringBuilder = new StringBuilder();

                char[] arr = textBox.Text.ToCharArray();
                foreach (char c in arr)
                {

                    int i = (int)c;
                    if (i >= 48 && i <= 57)
                    {
                        stringBuilder.Append(c);
                    }
                }
                Console.WriteLine(stringBuilder.ToString());

                String inpTmp = stringBuilder.ToString();
                // At most nine digits are kept, so the value is at most 999,999,999. That is below
                // int.MaxValue (2,147,483,647), so Int32.Parse cannot overflow.
                inpTmp = inpTmp.Length > 9 ? inpTmp.Substring(0, 9) : inpTmp;

                String str = "";

                if (inpTmp.Length > 0)
                {
                    try
                    {
                        int val = Int32.Parse(inpTmp);
                        if (val <= MaxVal)
                        {
                            // Re-printing the parsed value drops leading zeros, so "007" becomes
                            // "7".
                            str = val + "";
                        }
                        else
                        {
                            str = MaxVal + "";
                        }

                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        str = "";
                    }

                }
                // The length cut is applied after the MaxVal clamp, so the two limits can
                // interact. With MaxVal 99999 and maxLength 3, "1234" stays under MaxVal but is
                // cut to "123".
                textBox.Text = str.Length > maxLength ? str.Substring(0, maxLength) : str;

                // The caret is moved to the end only when the text was clamped exactly to MaxVal.
                if (MaxVal.ToString().Equals(textBox.Text))
                {
                    textBox.SelectionStart = textBox.Text.Length; //Set the current caret position at the end
                }
            };

            // Blocks non-numeric keystrokes, so the TextChanged pass mostly deals with pasted
            // text.
            textBox.KeyPress += (sender, e) =>
            {
                if ((!Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
                //e.KeyChar != (char)8是回格键  //char.IsNumber  限制只能输入数字
                {
                    e.Handled = true;
                }
            };


        }
        /// <summary>
        /// Applies the same digit-keep, nine-digit cap, MaxVal clamp and maxLength cut as the
        /// TextChanged handler above, but returns the string instead of touching a control.
        /// </summary>
        private static String OnlyNum(string s, int maxLength, int MaxVal)
        {

            StringBuilder stringBuilder = new StringBuilder();

            char[] arr = s.ToCharArray();
            foreach (char c in arr)
            {

                int i = (int)c;
                if (i >= 48 && i <= 57)
                {
                    // Zeros are skipped while nothing has been kept yet, which strips leading
                    // zeros. "0070" becomes "70", and "000" becomes "".
                    if (stringBuilder.Length == 0 && i == 48)
                    {

                    }
                    else
                    {
                        stringBuilder.Append(c);
                    }

                }

            }
            Console.WriteLine(stringBuilder.ToString());
            String inpTmp = stringBuilder.ToString();
            inpTmp = inpTmp.Length > 9 ? inpTmp.Substring(0, 9) : inpTmp;

            String str = "";

            if (inpTmp.Length > 0)
            {
                try
                {
                    int val = Int32.Parse(inpTmp);
                    if (val <= MaxVal)
                    {
                        str = val + "";
                    }
                    else
                    {
                        str = MaxVal + "";
                    }

                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    str = "";
                }

            }

            return str.Length > maxLength ? str.Substring(0, maxLength) : str;
        }


        /// <summary>
        /// 判断字符串是否为Decimal类型
        /// </summary>
        /// <param name="str">验证字符串</param>
        /// <returns>是否为decimal类型</returns>
        public static Boolean IsDecimal(string str)
        {
            // Parsing uses the current culture. Empty or malformed text, and values outside the
            // decimal range, throw and yield false. A null string yields true, because
            // Convert.ToDecimal returns 0 for null.
            try
            {
                Convert.ToDecimal(str);
                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// 判断字符串是否为double类型
        /// </summary>
        /// <param name="str">验证字符串</param>
        /// <returns>是否为double类型</returns>
        public static Boolean IsDouble(string str)
        {
            try
            {
                Convert.ToDouble(str);
                return true;
            }
            catch
            {
                return false;
            }
        }

    }
}
