/*
 * Exposes process-wide state: the logged-in user and a static agent-mode flag. The user is read
 * live from Torvoza.Eip.GlobalObject.UserID, both statically and through one shared instance.
 * GenericObject forwards string conversion to Torvoza.Core, and DictType lists the dictionary
 * kinds that InitCombobox maps to columns.
 */
using System;

namespace Dorvitec.Generic
{
    /// <summary>
    /// 全局对象：登录用户与运行模式
    /// </summary>
    public class GlobalDorvitec
    {
        /// <summary>
        /// Made once on first use of the class; the instance holds no fields of its own, so its
        /// UserID always equals StaticUserID.
        /// </summary>
        private static readonly GlobalDorvitec _GlobalDorvitecObject = new GlobalDorvitec();

        public static GlobalDorvitec GlobalDorvitecObject
        {
            get { return _GlobalDorvitecObject; }
        }

        /// <summary>
        /// 登录用户
        /// </summary>
        public static string StaticUserID
        {
            get { return Torvoza.Eip.GlobalObject.UserID; }
        }

        /// <summary>
        /// 是否代理模式
        /// </summary>
        public static bool IsAgentMode { get; set; }

        /// <summary>
        /// 登录用户
        /// </summary>
        public string UserID
        {
            get { return Torvoza.Eip.GlobalObject.UserID; }
        }
    }

    public static class GenericObject
    {
        public static string ConvertToString(object value)
        {
            return Torvoza.Core.ConvertService.ConvertToString(value);
        }
    }

    public static class WsDorvitecGeneric
    {
        /// <summary>
        /// 字典类别
        /// </summary>
        public enum DictType
        {
            供应商类别,
            省份,
            城市,
            所属区域,
            所属组
        }
    }
}
