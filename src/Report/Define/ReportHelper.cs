/*
 * Declares the data-type enum for report conditions, whose only member is String.
 */
using System;

namespace Dorvitec.Report.Define
{
    public static class ReportHelper
    {
        /// <summary>
        /// 报表条件的数据类型
        /// </summary>
        public enum DataValueType
        {
            String
        }
    }
}
