/*
 * Turns an int from 0 to 99 into its Chinese numeral text; negative values and values of 100 or
 * more come back as plain decimal digits.
 */
namespace XYIntegerToChinese
{
    /// <summary>
    /// 数字转中文写法(阶数, 星数): 1 -> 一, 10 -> 十, 21 -> 二十一
    /// </summary>
    public class General
    {
        static readonly string[] digits = { "零", "一", "二", "三", "四", "五", "六", "七", "八", "九" };

        public static string Execute(int value)
        {
            if (value < 0 || value >= 100)
            {
                return value.ToString();
            }
            if (value < 10)
            {
                return digits[value];
            }
            int tens = value / 10;
            int ones = value % 10;
            // A tens digit of 1 drops its numeral and a ones digit of 0 is left off: 15 gives "十五"
            // and 30 gives "三十".
            return (tens == 1 ? "" : digits[tens]) + "十" + (ones == 0 ? "" : digits[ones]);
        }
    }
}
