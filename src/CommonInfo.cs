/*
 * Holds the tool's version text in one public, writable static field.
 */
using System;

namespace MdmTool
{
    class CommonInfo
    {
        public static String g_sVersion = "v3.0.0.00180626";
    }
}
