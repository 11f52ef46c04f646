// Stand-in for the Telvovio framework (not the maker's code): data requests and answers between client and server.
using System.Collections.Generic;

namespace Telvovio.General.ApplicationInterface
{
    public interface IGAppLogicDataRequest { }

    public interface IGAppLogicData { }

    public class GAppLogicDataRequest<T> : IGAppLogicDataRequest
    {
        public T[] Filters { get; set; }
    }

    public class GAppLogicData<T> : IGAppLogicData
    {
        public GAppLogicData(IGAppLogicDataRequest request, IEnumerable<T> data)
        {
            Request = request;
            Data = new List<T>(data);
        }

        public IGAppLogicDataRequest Request { get; private set; }
        public List<T> Data { get; private set; }
    }
}

namespace Telvovio.General.GeneratedBy
{
    /// <summary>Marks the classes the GAL client generator wrote.</summary>
    public interface GALClientGenerator482 { }
}

namespace Telvovio.Report.Interface
{
    /// <summary>A report of the report engine, with the parameters it is printed with.</summary>
    public interface IGReport
    {
        IDictionary<string, object> Parameters { get; }
    }
}
