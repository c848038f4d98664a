/*
 * Holds part of a private nested class. Its static routine passes one member of the instance it is
 * given to a method on another of that instance's members, then zeroes the second of its three
 * by-reference integers and leaves the first and third untouched. The static constructor runs one
 * static routine once, before the class is first used.
 */
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.IO.Compression;
using System.IO.MemoryMappedFiles;
using System.Linq.Expressions;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Xml.XPath;

using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.UI;

using Eto.Drawing;
using Eto.Forms;

using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private sealed partial class GBEncodingEndExceptionBlock
        {
            private static void AbortGenitive(ref int GetSpecialFolderaW, ref int setCommandLineObjectCache, ref int IDNToASCIIGetByteCount, GBEncodingEndExceptionBlock VersionToken)
            {
                // The call comes before the zeroing, so the second integer is set to 0 only after
                // this call returns without throwing.
                VersionToken.InlineStringDefineUnmanagedMarshal.LocalActivatorgetHandlerOffset(VersionToken.CustomAttributesGetItem);
                setCommandLineObjectCache = 0;
            }

            static GBEncodingEndExceptionBlock()
            {
                CultureNameResourceSetPairAuditSuccess();
            }
        }
    }
}
