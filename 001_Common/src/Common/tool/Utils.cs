/*
 * Static helpers shared across the program: hex and byte conversions built on the GB2312 encoding
 * field, big-endian packing of ints into bytes and back, combo box filling and selection for
 * WinForms and Sunny.UI controls, dictionary and enum lookups, reflection setters, timestamps and
 * a message-pumping delay. The combo helpers work in pairs: a Bind method fills Items in a fixed
 * order and the matching SetComboboxDef method selects by index in that same order, so both must
 * get the same enum type, array or unmodified dictionary. IsMono is read by Delay here and by
 * TimerThread.Start. IsHexStr returns true when PATTERN finds no non-hex or whitespace character,
 * so 'A1F0' and an empty string pass and 'A1 F0' fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections;
using Sunny.UI;

namespace Common.tool
{
    public static class Utils
    {
        // PATTERN definition 
        public const string PATTERN = @"([^A-Fa-f0-9]|\s+?)+";

        #region 换算 
        /// <summary>
        /// Used by ConvertStringToHex, ConvertStringToHexBytes and ConvertHexToString; as a public
        /// static field, reassigning it changes all three. GetBytesByStr and GetStrByBytes use
        /// other encodings.
        /// </summary>
        public static Encoding encoding = Encoding.GetEncoding("GB2312");


        /// <summary>
        /// 字符串转16进制字符串
        /// </summary>
        /// <param name="strASCII"></param>
        /// <param name="separator"></param>
        /// <returns></returns>
        public static string ConvertStringToHex(string strASCII, string separator = null)
        {
            var bytes = encoding.GetBytes(strASCII);
            var sb = new StringBuilder();

            for (int i = 0; i < bytes.Length; i++)
            {
                byte b = bytes[i];
                // Each byte becomes two upper-case hex digits, and the separator goes only between
                // bytes: 'AB' with ' ' gives '41 42'.
                sb.AppendFormat("{0:X2}", b);

                if (i != bytes.Length - 1) //not last element
                    sb.Append(separator ?? string.Empty);
            }
            return sb.ToString();
        }
        /// <summary>
        /// 字符串转16进制字符串
        /// </summary>
        /// <param name="strASCII"></param>
        /// <returns></returns>
        public static byte[] ConvertStringToHexBytes(string strASCII)
        {
            // Returns the encoded bytes themselves, not hex text; the loop only copies them into a
            // new array.
            var bytes = encoding.GetBytes(strASCII);
            List<byte> list = new List<byte>();
            for (int i = 0; i < bytes.Length; i++)
            {
                byte b = bytes[i];
                list.Add(b);
            }
            return list.ToArray();
        }


        /// <summary>
        /// 将16进制的字符串格式的ASCII字符串转换为ASCII字符串
        /// </summary>
        /// <param name="HexValue">需转换的ASCII字符串</param>
        /// <param name="separator">分隔符</param>
        /// <returns></returns>
        public static string ConvertHexToString(string HexValue,string separator = null)
        {
            try
            {
                // The separator is removed before pairing, so '41-42' with '-' becomes '4142'.
                HexValue = string.IsNullOrEmpty(separator) ? HexValue : HexValue.Replace(separator, string.Empty);

                int i = HexValue.Length;
                byte[] bytes = new byte[i / 2];
                // Characters are read two at a time and an odd last character is ignored, so '414'
                // yields one byte and decodes to 'A'; an invalid pair or a null input makes the
                // whole result an empty string.
                for (int j = 0; j < i - 1; j += 2)
                {
                    bytes[j / 2] = Convert.ToByte(HexValue.Substring(j, 2), 16);
                }
                return encoding.GetString(bytes);
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// 将16进制的字符串转换为字节数组
        /// </summary>
        /// <param name="HexValue">需转换的16进制字符串</param>
        /// <returns></returns>
        public static byte[] ConvertHexToBytes(string HexValue)
        {
            try
            {
                // Only spaces are removed here; there is no separator parameter as in
                // ConvertHexToString.
                HexValue = HexValue.Replace(" ", string.Empty);
                int i = HexValue.Length;
                byte[] bytes = new byte[(i + 1) / 2];
                for (int j = 0; j < i - 1; j += 2)
                {
                    // Convert.ToByte with base 16 accepts the '0x' prefix, so each pair parses as
                    // hex.
                    bytes[j / 2] = Convert.ToByte("0x" + HexValue.Substring(j, 2), 16);
                }
                // An odd length leaves the last byte zero, so '414' gives {0x41, 0x00}; invalid
                // hex yields an empty array.
                if (i % 2 > 0)
                {
                    bytes[bytes.Length - 1] = 0;
                }
                return bytes;
            }
            catch
            {
                return new byte[0];
            }
        }


        #endregion

        #region 常用函数
        public delegate void UpdateDelegate();

        /// <summary>
        /// Running under Mono rather than the .NET Framework
        /// </summary>
        public static readonly bool IsMono = Type.GetType("Mono.Runtime") != null;


        /// <summary>
        /// 短时间阻塞等待
        /// </summary>
        /// <param name="mm"></param>
        public static void Delay(double mm)
        {
            DateTime stamp = System.DateTime.Now;
            // Mono serves every thread's window events from one X connection: off the UI thread
            // DoEvents would take the UI thread's events, so there it only waits.
            bool doEvents = !IsMono || Application.OpenForms.Cast<Form>().Any(f => f.IsHandleCreated && !f.InvokeRequired);
            // doEvents is decided once, before waiting, and mm is in milliseconds. On the DoEvents
            // path the loop does not sleep, and queued UI events run inside the wait, so a handler
            // that calls Delay can be re-entered.
            while (stamp.AddMilliseconds(mm) > System.DateTime.Now)
            {
                if (doEvents)
                    Application.DoEvents();
                else
                    System.Threading.Thread.Sleep(1);
            }
            return;
        }
        #endregion
        #region 控件操作

        /// <summary>
        /// 绑定枚举名字到控件
        /// </summary>
        /// <typeparam name="T">模板</typeparam>
        /// <param name="comboBox">控件</param>
        public static void BindComboboxFromEnum<T>(ComboBox comboBox)
        {
            // Clears existing items first. Enum.GetNames returns names in the same value order as
            // GetValues, which the index-based SetComboboxDefFromEnum and GetEnumByIndex rely on.
            IList lis = comboBox.Items;
            lis.Clear();

            Array allNameArray = Enum.GetNames(typeof(T));
            foreach (string status in allNameArray)
            {
                lis.Add(status);
            }
        }
        /// <summary>
        /// 绑定枚举名字到控件
        /// </summary>
        /// <param name="comboBox">枚举类型</param>
        /// <param name="comboBox">控件</param>
        public static void BindComboboxFromEnum<T>(UIComboBox comboBox)
        {
            IList lis = comboBox.Items;
            lis.Clear();

            Array allNameArray = Enum.GetNames(typeof(T));
            foreach (string status in allNameArray)
            {
                lis.Add(status);
            }
        }
        /// <summary>
        /// 绑定枚举到控件
        /// </summary>
        /// <typeparam name="T">枚举类型</typeparam>
        /// <param name="comboBox">控件</param>
        public static void BindComboboxFromEnumValue<T>(ComboBox comboBox)
        {
            IList lis = comboBox.Items;
            lis.Clear();

            Array allValueArray = Enum.GetValues(typeof(T));
            // Unboxing each value to int needs an enum whose underlying type is int; items are the
            // values as decimal text, e.g. '0', '1'.
            foreach (int status in allValueArray)
            {
                lis.Add(status + "");
            }
        }

        /// <summary>
        /// 绑定枚举到控件
        /// </summary>
        /// <typeparam name="T">枚举类型</typeparam>
        /// <param name="comboBox">控件</param>
        public static void BindComboboxFromEnumValue<T>(UIComboBox comboBox)
        {
            IList lis = comboBox.Items;
            lis.Clear();

            Array allValueArray = Enum.GetValues(typeof(T));
            foreach (int status in allValueArray)
            {
                lis.Add(status + "");
            }
        }

        /// <summary>
        /// 绑定字符串L表到控件
        /// </summary>
        /// <param name="comboBox">控件</param>
        /// <param name="strArr">下拉字符串</param>
        public static void BindComboboxFromArr(ComboBox comboBox, string[] strArr)
        {
            IList lis = comboBox.Items;
            lis.Clear();

            foreach (string str in strArr)
            {
                lis.Add(str);
            }
        }
        /// <summary>
        /// 绑定List<string>字符串L表到控件
        /// </summary>
        /// <param name="comboBox">控件</param>
        /// <param name="strArr">下拉字符串</param>
        public static void BindComboboxFromDic(UIComboBox comboBox, Dictionary<string, int> dic)
        {
            IList lis = comboBox.Items;
            lis.Clear();

            // Keys are added in the dictionary's enumeration order, the order
            // SetComboboxDefFromDic walks with ElementAt to map a value back to an index.
            foreach (string key in dic.Keys)
            {
                lis.Add(key);
            }
        }
        /// <summary>
        /// 绑定字符串L表到控件
        /// </summary>
        /// <param name="comboBox">控件</param>
        /// <param name="str">下拉字符串</param>
        public static void BindComboboxFromArr(UIComboBox comboBox, string[] strArr)
        {
            IList lis = comboBox.Items;
            lis.Clear();

            foreach (string str in strArr)
            {
                lis.Add(str);
            }
        }
        /// <summary>
        /// 绑定List<string>字符串L表到控件
        /// </summary>
        /// <param name="comboBox">控件</param>
        /// <param name="strArr">下拉字符串</param>
        public static void BindComboboxFromList(ComboBox comboBox, List<string> strArr)
        {
            IList lis = comboBox.Items;
            lis.Clear();

            foreach (string str in strArr)
            {
                lis.Add(str);
            }
        }
        /// <summary>
        /// 绑定List<string>字符串L表到控件
        /// </summary>
        /// <param name="comboBox">控件</param>
        /// <param name="strArr">下拉字符串</param>
        public static void BindComboboxFromList(UIComboBox comboBox, List<string> strArr)
        {
            IList lis = comboBox.Items;
            lis.Clear();

            foreach (string str in strArr)
            {
                lis.Add(str);
            }
        }
        /// <summary>
        /// 绑定默认值
        /// </summary>
        /// <param name="comboBox">控件</param>
        /// <param name="str">下拉字符串</param>
        public static void SetComboboxDef(UIComboBox comboBox, string defVal)
        {
            IList lis = comboBox.Items;

            // Selects the first item whose text equals defVal; with no match it falls back to the
            // first item, and an empty list leaves the selection as it was.
            for (int i = 0; i < lis.Count; i++)//字符串
            {
                if (defVal == lis[i].ToString())
                {
                    comboBox.SelectedIndex = i;
                    return;
                }
            }
            if (lis.Count > 0)
            {
                comboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 绑定枚举名字到控件
        /// </summary>
        /// <typeparam name="T">模板</typeparam>
        /// <param name="comboBox">控件</param>
        public static void SetComboboxDefFromEnum<T>(ComboBox comboBox, string defVal)
        {
            Array allNameArray = Enum.GetNames(typeof(T));
            // Searches the enum names rather than the items, so the box must have been filled by
            // BindComboboxFromEnum with the same T; no match leaves the selection unchanged.
            for (int i = 0; i < allNameArray.Length; i++)//字符串
            {
                if (defVal == allNameArray.GetValue(i) as string)
                {
                    comboBox.SelectedIndex = i;
                    return;
                }
            }
        }
        /// <summary>
        /// 绑定枚举名字到控件
        /// </summary>
        /// <param name="comboBox">枚举类型</param>
        /// <param name="comboBox">控件</param>
        public static void SetComboboxDefFromEnum<T>(UIComboBox comboBox, string defVal)
        {
            Array allNameArray = Enum.GetNames(typeof(T));
            for (int i = 0; i < allNameArray.Length; i++)//字符串
            {
                if (defVal == allNameArray.GetValue(i) as string)
                {
                    comboBox.SelectedIndex = i;
                    return;
                }
            }

        }

        /// <summary>
        /// 绑定枚举值到控件
        /// </summary>
        /// <typeparam name="T">枚举类型</typeparam>
        /// <param name="comboBox">控件</param>
        public static void SetComboboxDefFromEnumValue<T>(ComboBox comboBox, int? defVal)
        {
            Array allValueArray = Enum.GetValues(typeof(T));
            for (int i = 0; i < allValueArray.Length; i++)
            {
                // A null defVal never equals a value, so nothing is selected.
                if (defVal == (int)allValueArray.GetValue(i))
                {
                    comboBox.SelectedIndex = i;
                    return;
                }
            }
        }
        /// <summary>
        /// 绑定枚举值到控件
        /// </summary>
        /// <typeparam name="T">枚举类型</typeparam>
        /// <param name="comboBox">控件</param>
        public static void SetComboboxDefFromEnumValue<T>(UIComboBox comboBox, int? defVal)
        {
            Array allValueArray = Enum.GetValues(typeof(T));
            for (int i = 0; i < allValueArray.Length; i++)
            {
                if (defVal == (int)allValueArray.GetValue(i))
                {
                    try
                    {
                        // Invoke runs the assignment on the control's UI thread and blocks until
                        // it ends, so the lambda reads the current i. If Invoke throws, such as
                        // before the control's handle exists, the index is set directly and the
                        // loop ends; after a successful Invoke the loop goes on, so with repeated
                        // values the last match is selected.
                        comboBox.Invoke(new Action(() =>
                        {
                            comboBox.SelectedIndex = i;
                        }));
                    }
                    catch
                    {
                        comboBox.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 绑定字符串L表到控件
        /// </summary>
        /// <param name="comboBox">控件</param>
        /// <param name="strArr">下拉字符串</param>
        public static void SetComboboxDefFromArr(ComboBox comboBox, string[] strArr, string defVal)
        {
            // The position in strArr is used as the combo index, so strArr must be the array the
            // box was filled from, in the same order.
            for (int i = 0; i < strArr.Length; i++)//字符串
            {
                if (defVal == strArr[i])
                {
                    comboBox.SelectedIndex = i;
                    return;
                }
            }
        }
        /// <summary>
        /// 绑定字符串L表到控件
        /// </summary>
        /// <param name="comboBox">控件</param>
        /// <param name="strArr">下拉字符串</param>
        public static void SetComboboxDefFromArr(UIComboBox comboBox, string[] strArr, string defVal)
        {
            for (int i = 0; i < strArr.Length; i++)//字符串
            {
                if (defVal == strArr[i])
                {
                    comboBox.SelectedIndex = i;
                    return;
                }
            }
        }
        public static void SetComboboxDefFromDic(UIComboBox comboBox, Dictionary<string, int> dic, int? defVal)
        {
            // ElementAt(i) follows the dictionary's enumeration, the order BindComboboxFromDic
            // added keys if the dictionary was not changed in between; the first entry whose value
            // equals defVal wins.
            for (int i = 0; i < dic.Count; i++)
            {
                KeyValuePair<string, int> c = dic.ElementAt(i);
                if (defVal == c.Value)
                {
                    comboBox.SelectedIndex = i;
                    return;
                }
            }
        }
        public static void SetComboboxDefFromDic(UIComboBox comboBox, Dictionary<string, int> dic, int? defVal, int placeValue)
        {
            for (int i = 0; i < dic.Count; i++)
            {
                KeyValuePair<string, int> c = dic.ElementAt(i);
                if (defVal == c.Value)
                {
                    comboBox.SelectedIndex = i;
                    return;
                }
            }
            // Reached only when no value matched, so placeValue is the fallback index, e.g. 0 for
            // the first item.
            comboBox.SelectedIndex = placeValue;
        }
        /// <summary>
        /// Matches on the value, not the key, as the int overloads do.
        /// </summary>
        public static void SetComboboxDefFromDic(UIComboBox comboBox, Dictionary<string, string> dic, string defVal)
        {
            for (int i = 0; i < dic.Count; i++)
            {
                KeyValuePair<string, string> c = dic.ElementAt(i);
                if (defVal == c.Value)
                {
                    comboBox.SelectedIndex = i;
                    return;
                }
            }
        }
        #endregion

        #region 数据转换
        /// <summary>
        /// 通过枚举名称获取对应的value
        /// </summary>
        /// <param name="enumType">枚举类型typeof(xxx)</param>
        /// <param name="enumName">枚举名称</param>
        /// <returns>枚举value</returns>
        public static int GetEnumValue(Type enumType, string enumName)
        {
            try
            {
                if (!enumType.IsEnum)
                {
                    throw new ArgumentException("enumType必须是枚举类型");
                }
                Array array = Enum.GetValues(enumType);
                // Builds a name-to-value table from GetValues; the stored boxed enum is later
                // unboxed to int, which needs an int-based enum.
                Hashtable emuList = new Hashtable();
                foreach (Enum v in array)
                {
                    emuList.Add(Enum.GetName(enumType, v), v);
                }
                // An unknown name makes the lookup return null, and unboxing null throws, so
                // callers get an exception rather than a default value.
                return (int)emuList[enumName];

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 获取dic value
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static int? GetDicValue(Dictionary<string, int> dic, string key)
        {
            // Linear scan over the pairs; a miss returns null rather than 0, so a stored 0 and a
            // missing key stay distinguishable.
            for (int i = 0; i < dic.Count; i++)//字符串
            {
                KeyValuePair<string, int> c = dic.ElementAt(i);
                if (key == c.Key)
                {
                    return c.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// 获取dic value（泛型），找不到时返回null
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static T? GetDicValue<T>(Dictionary<string, T> dic, string key) where T : struct
        {
            // Same scan for any value type, with Nullable<T> letting a miss return null.
            for (int i = 0; i < dic.Count; i++)//字符串
            {
                KeyValuePair<string, T> c = dic.ElementAt(i);
                if (key == c.Key)
                {
                    return c.Value;
                }
            }
            return null;
        }


        /// <summary>
        /// 获取dic key
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetDicKey(Dictionary<string, int> dic, int value)
        {
            // Reverse lookup: returns the key of the first pair, in enumeration order, whose value
            // matches, or an empty string when none does.
            for (int i = 0; i < dic.Count; i++)//字符串
            {
                KeyValuePair<string, int> c = dic.ElementAt(i);
                if (value == c.Value)
                {
                    return c.Key;
                }
            }
            return "";
        }

        /// <summary>
        /// 获取dic value
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static int? GetDicValue(Dictionary<int, int> dic, int key)
        {
            for (int i = 0; i < dic.Count; i++)//字符串
            {
                KeyValuePair<int, int> c = dic.ElementAt(i);
                if (key == c.Key)
                {
                    return c.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// 获取dic value
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetDicValue(Dictionary<string, string> dic, string key)
        {
            // A miss returns null, and so does a key stored with a null value.
            for (int i = 0; i < dic.Count; i++)//字符串
            {
                KeyValuePair<string, string> c = dic.ElementAt(i);
                if (key == c.Key)
                {
                    return c.Value;
                }
            }
            return null;
        }
        #endregion



        /// <summary>
        /// 禁用控件鼠标滚轮滚动事件
        /// </summary>
        /// <param name="comboBox"></param>
        public static void ForbidScroll(Control control)
        {
            // Each call adds one more handler; repeated calls on a control only mark the same
            // wheel event handled again.
            control.MouseWheel += new MouseEventHandler(comboBox_MouseWheel);
        }
        /// <summary>
        /// Setting Handled stops the control from acting on the wheel; the cast expects WinForms to
        /// pass a HandledMouseEventArgs.
        /// </summary>
        public static void comboBox_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }


        public static void PrintTime()
        {
            // 'fff' prints the milliseconds and 'ffffff' the same fraction to microseconds.
            Console.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff:ffffff"));
        }

        public static String GetTimeStr()
        {
            return System.DateTime.Now.ToString("HH:mm:ss:fff");
        }


        public static void PrintByteStr(byte[] data)
        {
            // Prints decimal byte values joined by commas: {1, 255} prints '1,255'.
            Console.WriteLine(string.Join(",", Array.ConvertAll<byte, string>(data, Convert.ToString)));

        }




        /// <summary>
        /// 将字节数组转换为字符串
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static String GetStrByBytes(byte[] data)
        {
            // Trailing zero bytes are cut before decoding, and decoding uses Encoding.Default, not
            // the GB2312 field.
            return Encoding.Default.GetString(bytesTrimEnd(data));
        }
        /// <summary>
        /// 将字节数组转换为字符串
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static String GetStrByBytes(byte[] data, int index, int count)
        {
            // Decodes exactly count bytes starting at index, with no zero trimming.
            return Encoding.Default.GetString(data, index, count);

        }

        /// <summary>
        /// 将字符串转换为数组的值
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static byte[] GetBytesByStr(String str)
        {
            // Builds its own GB2312 encoding on each call instead of reading the shared field; a
            // null string makes GetBytes throw, and an empty array is returned.
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("gb2312");
            try
            {
                return enc.GetBytes(str);
            }
            catch
            {
                return new byte[0];
            }
        }
        public static byte[] GetBytesByStr(String str, Encoding encode)
        {
            try
            {
                return encode.GetBytes(str);
            }
            catch
            {
                return new byte[0];
            }
        }
        public static String GetStrByBytes(byte[] bytes, Encoding encode)
        {
            try
            {
                // Any decoding exception, including a null array, gives an empty string.
                return encode.GetString(bytes);
            }
            catch
            {
                return "";
            }
        }
        #region set值
        public static void SetStrValue(object obj, string key, string value)
        {
            // Sets the public field named key through reflection, storing an empty string for a
            // null or empty value; GetField finds only public fields, so another name leaves a
            // null FieldInfo and the call throws.
            if (!string.IsNullOrEmpty(value))
                obj.GetType().GetField(key).SetValue(obj, value);
            else
                obj.GetType().GetField(key).SetValue(obj, "");
        }
        public static void SetIntValue(object obj, string key, string value)
        {
            // The value is parsed as a decimal int; an empty value stores null.
            if (!string.IsNullOrEmpty(value))
                obj.GetType().GetField(key).SetValue(obj, int.Parse(value));
            else
                obj.GetType().GetField(key).SetValue(obj, null);
        }
        public static void SetBoolValue(object obj, string key, bool value)
        {
            // The flag is stored as a boxed int 1 or 0, not a bool, so the named field must accept
            // an int.
            obj.GetType().GetField(key).SetValue(obj, value ? 1 : 0);
        }
        #endregion

        #region 枚举
        /// <summary>
        /// 根据下标获取泛型枚举，没有则返回null
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="index"></param>
        /// <returns></returns>
        public static int? GetEnumByIndex<T>(int index)
        {
            int? value = null;
            List<int> list = new List<int>();
            Array allValueArray = Enum.GetValues(typeof(T));
            // Values are listed in GetValues order, the order the Bind methods use, so a combo
            // index maps back to its enum value; an index out of range returns null.
            foreach (int status in allValueArray)
            {
                list.Add(status);

            }
            if (index >= 0 && index < list.Count)
            {
                value = list[index];
            }
            return value;
        }
        /// <summary>
        /// 根据枚举的值，获取下标，没有则返回null
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value"></param>
        /// <returns></returns>
        public static int? GetEnumIndexByValue<T>(int value)
        {
            int? index = null;
            List<int> list = new List<int>();
            Array allValueArray = Enum.GetValues(typeof(T));
            foreach (int status in allValueArray)
            {
                list.Add(status);

            }
            // Returns the position of value in that order, or null when the enum has no such
            // value; IndexOf gives the first position when values repeat.
            foreach (int t in list)
            {
                if (t == value)
                {
                    index = (list.IndexOf(t));
                }
            }
            return index;
        }
        /// <summary>
        /// Order matters: GetBaudRateByIndex maps index 0 to 9600, 1 to 115200 and so on, so a box
        /// filled from this array in order maps its SelectedIndex straight to a rate; an index out
        /// of range returns null.
        /// </summary>
        public static int[] baudRateListByUsual = { 9600, 115200, 38400, 57600, 460800, 230400, 19200, 14400, 7200, 4800, 3600, 2400, 1800, 1200 };


        /// <summary>
        /// 根据下标从baudRateListByUsual获取枚举，没有则返回null
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public static int? GetBaudRateByIndex(int index)
        {
            int? value = null;
            if (index >= 0 && index < baudRateListByUsual.Length)
            {
                value = baudRateListByUsual[index];
            }
            return value;
        }

        #endregion
        /// <summary>
        /// 打印toast提示
        /// </summary>
        /// <param name="msg"></param>
        public static void ShowToast(string msg)
        {

        }


        public static void PrintBytes(byte[] CmdBytes)
        {
            // BitConverter writes upper-case pairs joined by '-', which become spaces: {0x0A,
            // 0xFF} prints '0A FF'.
            Console.WriteLine(BitConverter.ToString(CmdBytes, 0).Replace("-", " ").ToUpper());
        }



        public static String GetByteStr(byte num)
        {

            // Same format for a single byte: 10 gives '0A'.
            return BitConverter.ToString(new byte[] { num }, 0).Replace("-", " ").ToUpper();
        }


        public static void strToToHexByte(String hexString)
        {
        }
        public static byte[] intToBytes(Int32 value, int length)
        {
            // Writes the low length bytes of value big-endian, most significant first: 258 with
            // length 2 gives {0x01, 0x02}.
            byte[] src = new byte[length];
            for (int i = 0; i < length; i++)
            {
                src[i] = (byte)((value >> ((length - 1 - i) * 8)) & 0xFF);
            }
            return src;
        }
        /// <summary>
        /// 把int类型转换成3位byte数组
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static byte[] intToBytes(Int32 value)
        {           
            // Keeps only the low three bytes, big-endian: 0x12345678 gives {0x34, 0x56, 0x78};
            // bytesToInt reads them back.
            byte[] src = new byte[3];
            src[0] = (byte)((value >> 16) & 0xFF);
            src[1] = (byte)((value >> 8) & 0xFF);
            src[2] = (byte)((value) & 0xFF);

            return src;
        }
        public static byte[] intTo4Bytes(Int32 value)
        {
            // All four bytes, big-endian; bytes4ToInt reverses it, so -1 becomes {0xFF, 0xFF,
            // 0xFF, 0xFF} and back to -1.
            byte[] src = new byte[4];
            src[0] = (byte)((value >> 24) & 0xFF);
            src[1] = (byte)((value >> 16) & 0xFF);
            src[2] = (byte)((value >> 8) & 0xFF);
            src[3] = (byte)((value) & 0xFF);
            return src;
        }




        public static Int32 bytes4ToInt(byte[] bytes)
        {
            // bytes[0] is the most significant byte, and the array needs at least four elements.
            return (bytes[3] & 0xFF) |
                   ((bytes[2] & 0xFF) << 8) |
                   ((bytes[1] & 0xFF) << 16) |
                   ((bytes[0] & 0xFF) << 24);
        }

        public static Int32 bytesToInt(byte[] bytes)
        {

            // Three bytes big-endian give 0 to 16,777,215 with no sign restored, so intToBytes(-1)
            // reads back as 16,777,215.
            return (bytes[2] & 0xFF) |
                   ((bytes[1] & 0xFF) << 8) |
                    ((bytes[0] & 0xFF) << 16);
        }

        /// <summary>
        /// 2字节byte[] to int 
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static Int32 bytes2Int(byte[] bytes)
        {
            int val = 0;
            // Arrays shorter than two bytes give 0, and bytes past the second are ignored; {0x01,
            // 0x02} gives 258.
            if (bytes.Length >= 2)
            {

                val = (bytes[1] & 0xFF) |
                         ((bytes[0] & 0xFF) << 8);
            }


            return val;
        }

        public static int Text_Length(string Text)
        {
            int t_length = 0;
            for (int i = 0; i < Text.Length; i++)
            {
                // Sums each character's UTF-8 byte length: 'a' counts 1 and '中' counts 3, so 'a中'
                // gives 4.
                byte[] t_bytes = Encoding.GetEncoding("utf-8").GetBytes(Text.Substring(i, 1));
                t_length += t_bytes.Length;
            }
            Console.WriteLine("len => " + t_length);
            return t_length;
        }


        public static byte[] StrsToBytes(string[] strs)
        {
            byte[] bytes = new byte[strs.Length];
            for (int i = 0; i < strs.Length; i++)
            {
                // Each string is a decimal number for one byte, e.g. {"1", "255"} gives {0x01,
                // 0xFF}; non-numeric text throws from int.Parse.
                bytes[i] = (byte)int.Parse(strs[i]);
            }
            return bytes;
        }

        public static byte[] bytesTrimEnd(byte[] bytes)
        {
            List<byte> lis = bytes.ToList();
            // Walks back from the end removing zero bytes until the first nonzero one: {0x41, 0,
            // 0} gives {0x41}, and an all-zero array gives an empty one.
            for (int i = bytes.Length - 1; i >= 0; i--)
            {
                if (bytes[i] != 0)
                {
                    break;
                }
                lis.RemoveAt(i);
            }
            return lis.ToArray();
        }

        public static string StringTrim(string src, char flag)
        {
            // Removes only leading occurrences of flag: '0012' with '0' gives '12'.
            return src.TrimStart(flag);
        }




        /// <summary>
        /// 获取byte指定某位的bit值
        /// </summary>
        /// <param name="value"></param>
        /// <param name="offset"></param>
        /// <returns></returns>
        public static int GetBitByByte(byte value, int offset)
        {
            if (offset >= 0 && offset < 8)
            {
                // Masks the chosen bit and shifts it down to 0 or 1: value 0x05 at offset 2 gives
                // 1; offsets outside 0 to 7 give 0.
                return ((value & (1 << offset)) >> offset);
            }
            return 0;
        }


        /// <summary>
        /// 根据DateTime获取10位时间戳
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static int GetTimeStamp(DateTime dt)
        {

            // The reference is 1970-01-01 08:00 with no time zone applied, so dt is compared as a
            // plain clock value: 1970-01-01 08:00:10 gives 10. Convert.ToInt32 rounds fractional
            // seconds and throws OverflowException outside the int range.
            var start = new DateTime(1970, 1, 1, 8, 0, 0);
            return Convert.ToInt32((dt - start).TotalSeconds);
        }




        /// <summary>
        /// 根据10位时间戳获取DateTime
        /// </summary>
        /// <returns></returns>
        public static DateTime GetDateTime(int timeStamp)
        {

            // TimeZone.ToLocalTime treats this unspecified-kind value as UTC and shifts it by the
            // machine's offset, so the start point depends on the local zone and mirrors
            // GetTimeStamp only where it lands on 08:00.
            var timeStart = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1)); // 当地时区
            // Seconds become 100-nanosecond ticks, 10,000,000 per second; the L suffix makes the
            // product a long so it does not overflow int.
            long lTime = timeStamp * 10000000L;
            var toNow = new TimeSpan(lTime);
            return timeStart.Add(toNow);
        }







        #region 自定义内功方法

        /// <summary>
        /// 验证16进制
        /// </summary>
        /// <param name="hex"></param>
        /// <returns></returns>
        public static bool IsHexStr(string hex)
        {
            // Match Test       
            return !Regex.IsMatch(hex, PATTERN);
        }

        #endregion


    }


}
