using System;
using System.Text.RegularExpressions;

namespace PocketPCMediaCombustivel.Code
{
    public class Util
    {
        /// <summary>
        /// Verifica se o caractere é Numérico
        /// </summary>
        /// <param name="strNumber"></param>
        /// <returns></returns>
        public static bool IsNumber(string strNumber)
        {
            Regex objNotNumberPattern = new Regex("[^0-9]");
            return !objNotNumberPattern.IsMatch(strNumber);
        }

        /// <summary>
        /// Verifica se o caractere é Decimal
        /// </summary>
        /// <param name="strToCheck"></param>
        /// <returns></returns>
        public static bool IsDecimal(string strToCheck)
        {
            Regex objDecimalPattern = new Regex("^([0-9]*\\.?[0-9]+|[0-9]+\\.?[0-9]*)?$");
            return objDecimalPattern.IsMatch(strToCheck);
        }
    }
}
