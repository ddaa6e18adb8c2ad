using System.Diagnostics;
using BRANELORPlugins;
using Microsoft.Xrm.Sdk;

namespace LanneDor
{
	/// <summary>
	/// Writes log entries as records of the Log entity (ftp_log) and to the trace.
	/// </summary>
	public class BRANELORLogger
	{
		private IOrganizationService _service;
		private string _module;
		private string _method;
		private readonly ITracingService _tracer;
		private readonly BRANELORSettings _settings;
		private readonly Stopwatch _started;

		public BRANELORLogger(ITracingService tracer, BRANELORSettings settings, Stopwatch started)
		{
			_tracer = tracer;
			_settings = settings;
			_started = started;
		}

		public IOrganizationService setService { set { _service = value; } }
		public string setModule { set { _module = value; } }
		public string setMethod { set { _method = value; } }

		/*
		 * writes the text, with the module and method, as a log record
		 */
		public void WriteToFile(string text)
		{
			_tracer.Trace("{0}.{1}: {2}", _module, _method, text);
			Entity log = new Entity("ftp_log");
			log["ftp_name"] = text;
			log["ftp_module"] = _module;
			log["ftp_method"] = _method;
			_service.Create(log);
		}

		public void WriteDebugMessage(string text)
		{
			if (_settings.isDebugOn)
				WriteToFile(text);
		}

		/*
		 * timing messages carry the milliseconds since the runner started
		 */
		public void WriteTxnTimingMessage(string text)
		{
			WriteDebugMessage(string.Format("{0} ({1} ms)", text, _started.ElapsedMilliseconds));
		}

		public void WriteGranularTimingMessage(string text)
		{
			WriteTxnTimingMessage(text);
		}
	}
}
