/*
 * Stores system info entries by category ("Default" if omitted) and builds a nested report from
 * category to key to value, with includePrivate false by default.
 */
using System.Collections.Generic;

namespace SRDebugger.Services {
    public interface ISystemInformationService {
        IEnumerable<string> GetCategories();

        IList<InfoEntry> GetInfo(string category);

        void Add(InfoEntry info, string category = "Default");

        Dictionary<string,Dictionary<string,object>> CreateReport(bool includePrivate = false);
    }
}
