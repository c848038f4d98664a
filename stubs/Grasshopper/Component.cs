// Stand-in for Grasshopper's components, parameters and data access (the node editor is not
// rebuilt): a component collects its inputs' data, is solved once per item, and its outputs keep
// what it sets.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using GH_IO.Serialization;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;

namespace Grasshopper.Kernel
{
    public interface IGH_Param : IGH_ActiveObject
    {
        GH_ParamAccess Access { get; set; }
        bool Optional { get; set; }
        bool MutableNickName { get; set; }
        IList<IGH_Param> Sources { get; }
        IList<IGH_Param> Recipients { get; }
        int SourceCount { get; }
        IGH_Structure VolatileData { get; }
        int VolatileDataCount { get; }
        Type Type { get; }
        string TypeName { get; }
        void AddSource(IGH_Param source);
        void RemoveSource(IGH_Param source);
        void RemoveAllSources();
        void AddVolatileData(GH_Path path, int index, object data);
        void ClearData();
        void CollectData();
    }

    /// <summary>A parameter holding items of type T: the data set on it and the data that flows in.</summary>
    public abstract class GH_Param<T> : GH_ActiveObject, IGH_Param where T : class, IGH_Goo
    {
        protected GH_Structure<T> m_data = new GH_Structure<T>();
        private readonly List<IGH_Param> sources = new List<IGH_Param>();
        private readonly List<IGH_Param> recipients = new List<IGH_Param>();

        protected GH_Param(GH_InstanceDescription tag)
            : base(tag.Name, tag.NickName, tag.Description, tag.Category, tag.SubCategory)
        {
        }

        protected GH_Param(string name, string nickname, string description, string category, string subCategory, GH_ParamAccess access)
            : base(name, nickname, description, category, subCategory)
        {
            Access = access;
        }

        public GH_ParamAccess Access { get; set; }

        public bool Optional { get; set; }

        public bool MutableNickName { get; set; } = true;

        /// <summary>Data set on the parameter itself, used when nothing is wired in.</summary>
        public GH_Structure<T> PersistentData { get; } = new GH_Structure<T>();

        public IList<IGH_Param> Sources => sources;

        public IList<IGH_Param> Recipients => recipients;

        public int SourceCount => sources.Count;

        public IGH_Structure VolatileData => m_data;

        public int VolatileDataCount => m_data.DataCount;

        public Type Type => typeof(T);

        public virtual string TypeName => typeof(T).Name;

        public override void CreateAttributes()
        {
            m_attributes = new GH_FloatingParamAttributes(this);
        }

        public void AddSource(IGH_Param source)
        {
            sources.Add(source);
            source.Recipients.Add(this);
        }

        public void RemoveSource(IGH_Param source)
        {
            sources.Remove(source);
            source.Recipients.Remove(this);
        }

        public void RemoveAllSources()
        {
            foreach (IGH_Param source in sources.ToList())
            {
                RemoveSource(source);
            }
        }

        public void AddVolatileData(GH_Path path, int index, object data)
        {
            T item = Cast(data);
            m_data.Append(item, path);
        }

        public override void ClearData() => m_data.Clear();

        /// <summary>Takes the data of the wired sources, or the persistent data when none is wired.</summary>
        public void CollectData()
        {
            m_data.Clear();
            if (sources.Count == 0)
            {
                foreach (GH_Path path in PersistentData.Paths)
                {
                    m_data.AppendRange(PersistentData.get_Branch(path), path);
                }
                return;
            }
            foreach (IGH_Param source in sources)
            {
                foreach (GH_Path path in source.VolatileData.Paths)
                {
                    foreach (object item in source.VolatileData.get_Branch(path))
                    {
                        m_data.Append(Cast(item), path);
                    }
                }
            }
        }

        public override void ComputeData()
        {
            CollectData();
        }

        private static T Cast(object data)
        {
            if (data == null || data is T)
            {
                return (T)data;
            }
            IGH_Goo goo = GH_Convert.ToGoo(data);
            if (goo is T typed)
            {
                return typed;
            }
            T target = (T)Activator.CreateInstance(typeof(T) == typeof(IGH_Goo) ? typeof(GH_ObjectWrapper) : typeof(T));
            if (!target.CastFrom(goo))
            {
                throw new InvalidCastException("Data of type " + goo.TypeName + " could not be converted into " + typeof(T).Name);
            }
            return target;
        }
    }

    /// <summary>The input and output parameters of a component.</summary>
    public class GH_ComponentParamServer
    {
        private readonly GH_Component owner;

        internal GH_ComponentParamServer(GH_Component owner)
        {
            this.owner = owner;
        }

        public List<IGH_Param> Input { get; } = new List<IGH_Param>();

        public List<IGH_Param> Output { get; } = new List<IGH_Param>();

        public event EventHandler ParametersChanged;

        public bool RegisterInputParam(IGH_Param param) => RegisterInputParam(param, Input.Count);

        public bool RegisterInputParam(IGH_Param param, int index)
        {
            Input.Insert(Math.Max(0, Math.Min(index, Input.Count)), param);
            return true;
        }

        public bool RegisterOutputParam(IGH_Param param) => RegisterOutputParam(param, Output.Count);

        public bool RegisterOutputParam(IGH_Param param, int index)
        {
            Output.Insert(Math.Max(0, Math.Min(index, Output.Count)), param);
            return true;
        }

        public bool UnregisterInputParameter(IGH_Param param) => UnregisterInputParameter(param, true);

        public bool UnregisterInputParameter(IGH_Param param, bool isolate)
        {
            if (isolate)
            {
                param.RemoveAllSources();
            }
            return Input.Remove(param);
        }

        public bool UnregisterOutputParameter(IGH_Param param) => UnregisterOutputParameter(param, true);

        public bool UnregisterOutputParameter(IGH_Param param, bool isolate)
        {
            if (isolate)
            {
                foreach (IGH_Param recipient in param.Recipients.ToList())
                {
                    recipient.RemoveSource(param);
                }
            }
            return Output.Remove(param);
        }

        public int IndexOfInputParam(string name) => Input.FindIndex(p => p.Name == name || p.NickName == name);

        public int IndexOfOutputParam(string name) => Output.FindIndex(p => p.Name == name || p.NickName == name);

        public void OnParametersChanged()
        {
            (owner as IGH_VariableParameterComponent)?.VariableParameterMaintenance();
            ParametersChanged?.Invoke(owner, EventArgs.Empty);
        }
    }

    /// <summary>Registers the parameters of one side while a component is being created.</summary>
    public abstract class GH_ParamManager
    {
        private readonly List<IGH_Param> side;
        private readonly Func<IGH_Param, bool> register;

        internal GH_ParamManager(List<IGH_Param> side, Func<IGH_Param, bool> register)
        {
            this.side = side;
            this.register = register;
        }

        public IGH_Param this[int index] => side[index];

        public int ParamCount => side.Count;

        public int AddParameter(IGH_Param param)
        {
            register(param);
            return side.Count - 1;
        }

        public int AddParameter(IGH_Param param, string name, string nickname, string description, GH_ParamAccess access)
        {
            param.Name = name;
            param.NickName = nickname;
            param.Description = description;
            param.Access = access;
            return AddParameter(param);
        }

        public int AddGenericParameter(string name, string nickname, string description, GH_ParamAccess access)
            => AddParameter(new Parameters.Param_GenericObject(), name, nickname, description, access);

        public int AddTextParameter(string name, string nickname, string description, GH_ParamAccess access)
            => AddParameter(new Parameters.Param_String(), name, nickname, description, access);
    }

    /// <summary>Registers inputs while a component is being created.</summary>
    public class GH_InputParamManager : GH_ParamManager
    {
        internal GH_InputParamManager(GH_Component owner) : base(owner.Params.Input, owner.Params.RegisterInputParam)
        {
        }

        public int AddBooleanParameter(string name, string nickname, string description, GH_ParamAccess access)
            => AddParameter(new Parameters.Param_Boolean(), name, nickname, description, access);
    }

    /// <summary>Registers outputs while a component is being created.</summary>
    public class GH_OutputParamManager : GH_ParamManager
    {
        internal GH_OutputParamManager(GH_Component owner) : base(owner.Params.Output, owner.Params.RegisterOutputParam)
        {
        }
    }

    public interface IGH_DataAccess
    {
        int Iteration { get; }
        bool GetData<T>(int index, ref T destination);
        bool GetData<T>(string name, ref T destination);
        bool GetDataList<T>(int index, List<T> list);
        bool GetDataList<T>(string name, List<T> list);
        bool GetDataTree<T>(int index, out GH_Structure<T> tree) where T : IGH_Goo;
        bool SetData(int index, object data);
        bool SetData(string name, object data);
        bool SetDataList(int index, IEnumerable data);
        bool SetDataList(string name, IEnumerable data);
        bool SetDataTree(int index, IGH_DataTree tree);
        void DisableGapLogic();
    }

    /// <summary>One iteration's view of a component's inputs and outputs.</summary>
    internal sealed class GH_DataAccess : IGH_DataAccess
    {
        private readonly GH_Component component;

        internal GH_DataAccess(GH_Component component, int iteration)
        {
            this.component = component;
            Iteration = iteration;
        }

        public int Iteration { get; }

        private static bool TryCast<T>(IGH_Goo goo, out T value)
        {
            if (goo is T direct)
            {
                value = direct;
                return true;
            }
            if (goo == null)
            {
                value = default(T);
                return false;
            }
            if (goo.CastTo(out value))
            {
                return true;
            }
            // As Grasshopper does, a goo target that the source can't cast to is asked to take the source.
            if (typeof(IGH_Goo).IsAssignableFrom(typeof(T)) && typeof(T).GetConstructor(Type.EmptyTypes) != null)
            {
                value = Activator.CreateInstance<T>();
                return ((IGH_Goo)value).CastFrom(goo);
            }
            return false;
        }

        private List<IGH_Goo> Items(int index) => component.Params.Input[index].VolatileData.AllData(false).ToList();

        public bool GetData<T>(int index, ref T destination)
        {
            List<IGH_Goo> items = Items(index);
            if (items.Count == 0)
            {
                return false;
            }
            if (!TryCast(items[Math.Min(Iteration, items.Count - 1)], out T value))
            {
                return false;
            }
            destination = value;
            return true;
        }

        public bool GetData<T>(string name, ref T destination) => GetData(component.Params.IndexOfInputParam(name), ref destination);

        public bool GetDataList<T>(int index, List<T> list)
        {
            List<IGH_Goo> items = Items(index);
            foreach (IGH_Goo item in items)
            {
                list.Add(TryCast(item, out T value) ? value : default(T));
            }
            return items.Count > 0;
        }

        public bool GetDataList<T>(string name, List<T> list) => GetDataList(component.Params.IndexOfInputParam(name), list);

        public bool GetDataTree<T>(int index, out GH_Structure<T> tree) where T : IGH_Goo
        {
            tree = new GH_Structure<T>();
            IGH_Structure data = component.Params.Input[index].VolatileData;
            foreach (GH_Path path in data.Paths)
            {
                foreach (object item in data.get_Branch(path))
                {
                    tree.Append(TryCast((IGH_Goo)item, out T value) ? value : default(T), path);
                }
            }
            return true;
        }

        public bool SetData(int index, object data)
        {
            component.Params.Output[index].AddVolatileData(new GH_Path(0), Iteration, data);
            return true;
        }

        public bool SetData(string name, object data) => SetData(component.Params.IndexOfOutputParam(name), data);

        public bool SetDataList(int index, IEnumerable data)
        {
            if (data != null)
            {
                foreach (object item in data)
                {
                    component.Params.Output[index].AddVolatileData(new GH_Path(Iteration), 0, item);
                }
            }
            return true;
        }

        public bool SetDataList(string name, IEnumerable data) => SetDataList(component.Params.IndexOfOutputParam(name), data);

        public bool SetDataTree(int index, IGH_DataTree tree)
        {
            foreach (GH_Path path in tree.Paths)
            {
                foreach (object item in tree.get_Branch(path))
                {
                    component.Params.Output[index].AddVolatileData(path, 0, item);
                }
            }
            return true;
        }

        public void DisableGapLogic()
        {
        }
    }

    /// <summary>A component: registers its parameters and is solved from its inputs.</summary>
    public abstract class GH_Component : GH_ActiveObject, IGH_Component
    {
        protected GH_Component(string name, string nickname, string description, string category, string subCategory)
            : base(name, nickname, description, category, subCategory)
        {
            Params = new GH_ComponentParamServer(this);
            RegisterInputParams(new GH_InputParamManager(this));
            RegisterOutputParams(new GH_OutputParamManager(this));
        }

        public GH_ComponentParamServer Params { get; }

        public string Message { get; set; }

        public virtual bool IsPreviewCapable => true;

        public virtual BoundingBox ClippingBox => BoundingBox.Empty;

        protected abstract void RegisterInputParams(GH_InputParamManager pManager);

        protected abstract void RegisterOutputParams(GH_OutputParamManager pManager);

        protected abstract void SolveInstance(IGH_DataAccess DA);

        protected virtual void BeforeSolveInstance()
        {
        }

        protected virtual void AfterSolveInstance()
        {
        }

        public override void CreateAttributes()
        {
            m_attributes = new GH_ComponentAttributes(this);
        }

        public virtual void DrawViewportMeshes(IGH_PreviewArgs args)
        {
        }

        public virtual void DrawViewportWires(IGH_PreviewArgs args)
        {
        }

        /// <summary>
        /// Collects the inputs, then solves once per item of the longest item input (once when
        /// there are none), and keeps the outputs.
        /// </summary>
        public override void ComputeData()
        {
            ClearRuntimeMessages();
            Phase = GH_SolutionPhase.Collecting;
            foreach (IGH_Param input in Params.Input)
            {
                input.CollectData();
            }
            foreach (IGH_Param output in Params.Output)
            {
                output.ClearData();
            }
            foreach (IGH_Param input in Params.Input)
            {
                if (!input.Optional && input.VolatileDataCount == 0)
                {
                    AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, "Input parameter " + input.NickName + " failed to collect data");
                    Phase = GH_SolutionPhase.Failed;
                    return;
                }
            }
            int iterations = Params.Input.Where(p => p.Access == GH_ParamAccess.item).Select(p => p.VolatileDataCount).DefaultIfEmpty(1).Max();
            Phase = GH_SolutionPhase.Computing;
            try
            {
                BeforeSolveInstance();
                for (int i = 0; i < Math.Max(1, iterations); i++)
                {
                    SolveInstance(new GH_DataAccess(this, i));
                }
                AfterSolveInstance();
                Phase = GH_SolutionPhase.Computed;
            }
            catch (Exception ex)
            {
                AddRuntimeMessage(GH_RuntimeMessageLevel.Error, "Solution exception:" + ex.Message);
                Phase = GH_SolutionPhase.Failed;
            }
        }

        public override void ClearData()
        {
            foreach (IGH_Param param in Params.Input.Concat(Params.Output))
            {
                param.ClearData();
            }
        }
    }
}
