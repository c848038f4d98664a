/*
 * Backs the input side of a script component: it tells whether the current script text differs
 * from the last compiled text, checks for the script folder, and keeps Grasshopper input
 * parameters in line with the script's parameter descriptors. The update and add methods copy the
 * same descriptor fields, using the descriptor name as both name and nickname. The tree reader
 * builds a typed data tree and fills it by reflection.
 */
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using GH_IO.Serialization;
using System;
using System.Collections.Immutable;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Forms;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using Rhino;
using Python.Runtime;
using File = System.IO.File;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        private bool IsSourceModified()
        {
            // Ordinal comparison, so a change in case or whitespace alone still counts as
            // modified.
            return !string.Equals(ScriptSource, CompiledSource, StringComparison.Ordinal);
        }

        private bool ScriptFolderExists()
        {
            string folder = GetScriptFolderPath();
            return Directory.Exists(folder);
        }

        private static SeparatedSyntaxList<ParameterSyntax> GetScriptParameterSyntax(MethodDeclarationSyntax method)
        {
            return method.ParameterList.Parameters;
        }

        private void UpdateInputParameter(int paramIndex, int descriptorIndex)
        {
            var descriptor = ScriptParameters[descriptorIndex];
            IGH_Param param = Params.Input[paramIndex];
            param.Name = descriptor.Name;
            param.NickName = descriptor.Name;
            param.Description = descriptor.Description ?? string.Empty;
            param.Access = descriptor.Access;
            param.Optional = descriptor.IsOptional;
            // Raised after every field is set, so listeners see the input only once it is fully
            // updated.
            Params.OnParametersChanged();
        }

        private void AddInputParameter(Type paramType, int descriptorIndex)
        {
            var descriptor = ScriptParameters[descriptorIndex];
            // paramType needs a parameterless constructor and must implement IGH_Param, or the
            // cast throws.
            var param = (IGH_Param)Activator.CreateInstance(paramType);
            param.Name = descriptor.Name;
            param.NickName = descriptor.Name;
            param.Description = descriptor.Description ?? string.Empty;
            param.Access = descriptor.Access;
            param.Optional = descriptor.IsOptional;
            Params.RegisterInputParam(param);
        }

        private object ReadTreeInput(IGH_DataAccess dataAccess, int descriptorIndex, int inputIndex)
        {
            // The descriptor's declared type is mapped to the Grasshopper data type, which becomes
            // the tree's element type.
            Type dataType = Properties.ScriptModel.TypeMapper.ToDataType(ScriptParameters[descriptorIndex].Type);
            object tree = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(dataType));
            // The getter is closed over dataType at runtime because the element type is only known
            // from the descriptor.
            MethodInfo getter = typeof(IGH_DataAccess).GetMethods()
                .FirstOrDefault(IsDataTreeGetter)
                .MakeGenericMethod(dataType);
            object[] args = { inputIndex, tree };
            _ = getter.Invoke(dataAccess, args);
            // Reflection writes a ref or out argument back into the args array, so the filled tree
            // is read from there rather than from the local.
            return args[1];
        }
    }
}
