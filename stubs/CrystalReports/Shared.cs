// Stand-in for Crystal Reports for .NET, namespaces CrystalDecisions.Shared and CrystalDecisions.ReportSource:
// the few types the typed report classes and their Cached* components name.
using System;

namespace CrystalDecisions.Shared
{
	public interface IParameterField
	{
	}

	/// <summary>Named only through typeof (toolbox bitmap of the Cached* components).</summary>
	public class ExportOptions
	{
	}

	public class RequestContext
	{
	}

	public static class CachedReportConstants
	{
		/// <summary>Cache time-out the Cached* components report; no cache exists here.</summary>
		public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromMinutes(10);
	}
}

namespace CrystalDecisions.ReportSource
{
	using CrystalDecisions.CrystalReports.Engine;
	using CrystalDecisions.Shared;

	/// <summary>A component that makes a report on demand.</summary>
	public interface ICachedReport
	{
		bool IsCacheable { get; set; }
		bool ShareDBLogonInfo { get; set; }
		TimeSpan CacheTimeOut { get; set; }
		ReportDocument CreateReport();
		string GetCustomizedCacheKey(RequestContext request);
	}
}
