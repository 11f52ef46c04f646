// Stand-in for the Telvovio framework (not the maker's code): the user process, the client base classes and the data reader.
using System;
using System.Collections.Generic;
using System.Data;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationClient
{
    /// <summary>A user's session: hands out the application server's objects and keeps named session objects.</summary>
    public class GUserProcess
    {
        private readonly Func<GUserProcess, Type, object> m_createObject;
        private readonly Dictionary<string, object> m_objects = new Dictionary<string, object>();

        /// <param name="createObject">The application server's object for an interface, asked for by this process.</param>
        public GUserProcess(Func<GUserProcess, Type, object> createObject)
        {
            m_createObject = createObject;
            Configuration = new GConfiguration();
            EkoParams = new GEkoParams();
            SessionInfo = new GSessionInfo();
        }

        /// <summary>The process the host runs now.</summary>
        public static GUserProcess Current { get; set; }

        public GConfiguration Configuration { get; private set; }
        public GEkoParams EkoParams { get; private set; }
        public GSessionInfo SessionInfo { get; private set; }

        public object CreateObject(Type type) { return m_createObject(this, type); }

        public object GetObject(string name)
        {
            object value;
            return m_objects.TryGetValue(name, out value) ? value : null;
        }

        public void SetObject(string name, object value) { m_objects[name] = value; }
    }

    public class GConfiguration
    {
        public GConfiguration() { DatabaseParameters = new Dictionary<string, string>(); }

        public Dictionary<string, string> DatabaseParameters { get; private set; }

        public string GetDatabaseParameter(string name, string defaultValue)
        {
            string value;
            return DatabaseParameters.TryGetValue(name, out value) ? value : defaultValue;
        }
    }

    /// <summary>The economic parameters of the session: book, company, accounting unit and year.</summary>
    public class GEkoParams
    {
        public string IxpDen { get; set; }
        public string Ico { get; set; }
        public string Ucs { get; set; }
        public string Uus { get; set; }
        public int Rok { get; set; }
    }

    public class GSessionInfo
    {
        public string IxsFun { get; set; }
        public int TypAg { get; set; }
        public string IxsSu { get; set; }
    }

    public class GAppLogicClient
    {
        public GAppLogicClient(GUserProcess userProcess) { UserProcess = userProcess; }

        public GUserProcess UserProcess { get; private set; }
        public GConfiguration Configuration { get { return UserProcess.Configuration; } }
        public GEkoParams EkoParams { get { return UserProcess.EkoParams; } }

        public static GBaseFilter<T> CheckNullFilter<T>(GBaseFilter<T> filter) where T : GValue
        {
            return filter ?? new GBaseFilter<T>();
        }

        public static GValueFilter<T> CheckNullFilter<T>(GValueFilter<T> filter) where T : GValue
        {
            return filter ?? new GValueFilter<T>();
        }
    }

    /// <summary>Reads a code table from the application server and holds the row chosen by its key.</summary>
    public abstract class GDataReader : GAppLogicClient
    {
        protected bool m_bDataValid;

        protected GDataReader(GUserProcess userProcess) : base(userProcess) { }

        public bool DataValid { get { return m_bDataValid; } }

        public abstract object GetDto();
        public abstract IGAppLogicDataRequest CreateRequest();
        public abstract IGAppLogicData ReadData(IGAppLogicDataRequest request);
        public abstract void SetValidDataFromKeys(string[] keys);
        public abstract object Verify(object o);
        protected abstract DataTable ReadDbData();
        protected abstract void InternalClear();
        protected abstract void InternalSetData(DataRow row);
        protected abstract void InternalSetData(IGDto dto);

        /// <summary>The whole table as the reader's own filters read it.</summary>
        public DataTable ReadTable() { return ReadDbData(); }

        public void Clear()
        {
            m_bDataValid = false;
            InternalClear();
        }

        public bool SetValidData(IGDto dto)
        {
            if (dto == null) { Clear(); return false; }
            InternalSetData(dto);
            m_bDataValid = true;
            return true;
        }

        /// <summary>Chooses a row of a table the reader read.</summary>
        public bool SetValidData(DataRow row)
        {
            if (row == null) { Clear(); return false; }
            InternalSetData(row);
            m_bDataValid = true;
            return true;
        }

        protected virtual void OnDbReadStart() { }
        protected virtual void OnDbReadEnd() { }

        [AttributeUsage(AttributeTargets.Class)]
        public class DataSourceAttribute : Attribute
        {
            public DataSourceAttribute(Type serverInterface, Type dto, Type filter)
            {
                ServerInterface = serverInterface;
                Dto = dto;
                Filter = filter;
            }

            public Type ServerInterface { get; private set; }
            public Type Dto { get; private set; }
            public Type Filter { get; private set; }
        }

        /// <summary>A field of the reader: its column, the resource number of its label and its width.</summary>
        [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = true)]
        public class FieldAttribute : Attribute
        {
            public FieldAttribute() { }
            public FieldAttribute(string column) { Column = column; }
            public FieldAttribute(string column, int label, int width) : this(column)
            {
                Label = label;
                Width = width;
            }

            public string Column { get; private set; }
            public int Label { get; private set; }
            public int Width { get; private set; }
            public bool IsKey { get; set; }
        }

        [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = true)]
        public class FilterAttribute : Attribute
        {
            public FilterAttribute() { }
            public FilterAttribute(string filterColumn) { FilterColumn = filterColumn; }

            public string FilterColumn { get; set; }
            public bool IsValueFilter { get; set; }
            public Type FilterType { get; set; }
        }
    }
}
