/*
 * Static application-wide settings: a company name, an application name and a version string.
 */
using System;

namespace FenreVik.tool
{
    public static class Config
    {
        public static string Company = "Northwind";   //公司
        public static string AppName = ""; //项目名称
        public static string Version = "0.1.8";    //版本

    }
}
