/*
 * Small static step helpers for the C# script component. Each one does a single action on the
 * component, its parameter list or an enumerator, then writes the next step number into its ref
 * state or branch argument, so a caller that dispatches on that number can chain them. Between
 * them they set up and dispose enumerators, register or update Grasshopper parameters from
 * ParameterDefinitions, check for the script file and walk a Roslyn type's base chain. Return
 * values carry no result; all results travel through the ref arguments.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using GhostWriter.Properties;
namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// The List enumerator is a struct, so it is passed by ref; the caller then advances this
        /// same enumerator rather than a copy.
        /// </summary>
        private static void BeginDefinitionEnumeration(ref int state, List<ScriptParameters.ParameterDefinition> definitions, ref List<ScriptParameters.ParameterDefinition>.Enumerator enumerator)
        {
            enumerator = definitions.GetEnumerator();
            state = 294;
        }

        private static void StoreConvertedOutput(ref int state, object[] outputs, int index, object value)
        {
            // index must lie inside outputs, or the array store throws.
            outputs[index] = ScriptValues.Converter.ToOutput(value);
            state = 212;
        }

        private static bool CheckScriptFileExists(ref int state, CodeIDECSharpComponent component)
        {
            // The successor depends on whether ScriptFilePath exists on disk at this moment; the
            // returned false does not report the check.
            state = File.Exists(component.ScriptFilePath) ? 388 : 389;
            return false;
        }

        private static void EnsureScriptFilesStep(ref int state, CodeIDECSharpComponent component)
        {
            component.EnsureScriptFiles();
            state = 281;
        }

        private static void ReportError(ref int branch, CodeIDECSharpComponent component)
        {
            // LastErrorMessage is shown as an Error-level runtime message unchanged, and branch is
            // reset to 0.
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.LastErrorMessage);
            branch = 0;
        }

        private static bool CheckEnumeratorAssigned(ref int state, IEnumerator<string> enumerator)
        {
            // Only a non-null enumerator leads on to the step that may use or dispose it.
            state = enumerator != null ? 413 : 414;
            return false;
        }

        private static void DisposePairEnumerator(ref int branch, IEnumerator<(string, string)> enumerator)
        {
            enumerator.Dispose();
            branch = 2;
        }

        private static void SkipStep(ref int state)
        {
            state = 296;
        }

        private static void RegisterOutputFromDefinition(ref int state, ref IGH_Param parameter, ref int registeredCount, ref int definitionIndex, Type parameterType, CodeIDECSharpComponent component)
        {
            // parameterType needs a public parameterless constructor and must implement IGH_Param,
            // or the creation or cast throws.
            parameter = (IGH_Param)Activator.CreateInstance(parameterType);
            parameter.Name = component.ParameterDefinitions[definitionIndex].Name;
            parameter.NickName = component.ParameterDefinitions[definitionIndex].Name;
            // A null description becomes an empty string.
            parameter.Description = component.ParameterDefinitions[definitionIndex].Description ?? string.Empty;
            parameter.Access = component.ParameterDefinitions[definitionIndex].Access;
            component.Params.RegisterOutputParam(parameter);
            registeredCount++;
            definitionIndex++;
            // Loops while definitions remain. With 3 definitions and definitionIndex at 1, it
            // becomes 2 and the loop continues; at 3 it ends, the same test
            // CheckMoreOutputDefinitions makes.
            state = definitionIndex < component.ParameterDefinitions.Count ? 185 : 194;
        }

        private static void AdvanceInputIndices(ref int state, ref int inputIndex, ref int definitionIndex, CodeIDECSharpComponent component)
        {
            // Both indices move together, so each input stays paired with the definition at the
            // same offset.
            inputIndex++;
            definitionIndex++;
            state = definitionIndex < component.ParameterDefinitions.Count ? 175 : 184;
        }

        private static void CheckMoreOutputDefinitions(ref int state, int definitionIndex, CodeIDECSharpComponent component)
        {
            state = definitionIndex < component.ParameterDefinitions.Count ? 185 : 194;
        }

        private static List<string> AddEntryValue(ref int state, List<string> values, KeyValuePair<string, string> entry)
        {
            values.Add(entry.Value);
            state = 98;
            return null;
        }

        private static List<string> CheckLocationFound(ref int state, string location)
        {
            state = location != null ? 92 : 97;
            return null;
        }

        private static List<string> ResolveSerializationAssemblyLocation(ref int state, ref string location)
        {
            // Resolves the file path of the assembly that defines GH_IO.GH_ISerializable.
            location = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            state = 91;
            return null;
        }

        private static bool MoveToBaseType(ref int state, ref INamedTypeSymbol typeSymbol)
        {
            typeSymbol = typeSymbol.BaseType;
            // A null BaseType means the top of the chain has been passed, which ends the walk.
            state = typeSymbol == null ? 127 : 122;
            return false;
        }

        private static void UpdateInputFromDefinition(ref int state, int inputIndex, int definitionIndex, CodeIDECSharpComponent component)
        {
            component.Params.Input[inputIndex].Name = component.ParameterDefinitions[definitionIndex].Name;
            component.Params.Input[inputIndex].NickName = component.ParameterDefinitions[definitionIndex].Name;
            component.Params.Input[inputIndex].Description = component.ParameterDefinitions[definitionIndex].Description ?? string.Empty;
            component.Params.Input[inputIndex].Access = component.ParameterDefinitions[definitionIndex].Access;
            // Unlike outputs, inputs also take IsOptional from the definition.
            component.Params.Input[inputIndex].Optional = component.ParameterDefinitions[definitionIndex].IsOptional;
            // Called after each input update, so Grasshopper is told about the changed parameter.
            component.Params.OnParametersChanged();
            state = 181;
        }

        private static void ResetTextAndCounter(ref int state, ref string text, ref int counter)
        {
            text = string.Empty;
            counter = 0;
            state = 334;
        }
    }
}
