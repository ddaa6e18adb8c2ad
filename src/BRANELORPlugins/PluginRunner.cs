using System;
using System.Diagnostics;
using LanneDor;
using Microsoft.Xrm.Sdk;

namespace BRANELORPlugins
{
	/// <summary>
	/// Base of every plug-in runner: takes the platform's services from the service provider
	/// and gives the runner its logger, settings and helper.
	/// </summary>
	public abstract class PluginRunner
	{
		protected PluginRunner(IServiceProvider serviceProvider)
		{
			Stopwatch started = Stopwatch.StartNew();
			PluginExecutionContext = (IPluginExecutionContext)serviceProvider.GetService(typeof(IPluginExecutionContext));
			TracingService = (ITracingService)serviceProvider.GetService(typeof(ITracingService));
			IOrganizationServiceFactory serviceFactory = (IOrganizationServiceFactory)serviceProvider.GetService(typeof(IOrganizationServiceFactory));
			OrganizationService = serviceFactory.CreateOrganizationService(PluginExecutionContext.UserId);
			BranelorSettings = new BRANELORSettings(this);
			Logger = new BRANELORLogger(TracingService, BranelorSettings, started);
			Logger.setService = OrganizationService;
			Logger.setModule = GetType().Name;
			BranelorHelper = new BRANELORHelper(this);
		}

		public IPluginExecutionContext PluginExecutionContext { get; private set; }

		public ITracingService TracingService { get; private set; }

		public IOrganizationService OrganizationService { get; private set; }

		public BRANELORLogger Logger { get; private set; }

		public BRANELORSettings BranelorSettings { get; private set; }

		public BRANELORHelper BranelorHelper { get; private set; }

		/// <summary>
		/// The field of the settings record that switches debug messages on for this runner.
		/// </summary>
		public abstract string BranelorSettingsDebugField { get; }

		public abstract Entity GetPrimaryEntity();

		public abstract Entity GetSecondaryEntity();
	}
}
