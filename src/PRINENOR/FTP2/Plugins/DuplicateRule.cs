#pragma warning disable CS1591

namespace PRINENOR.FTP2.Plugins
{
	
	
	/// <summary>
	/// Defines the types for organization duplicate detection rules.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("CrmSvcUtil", "6.1.0001.0123")]
	[System.Runtime.Serialization.DataContractAttribute()]
	public enum DuplicateRuleBaseEntityTypeCode
	{
		
		[System.Runtime.Serialization.EnumMember()]
		BusinessDataLocalizedLabel = 4232,
		
		[System.Runtime.Serialization.EnumMember()]
		PostRegarding = 8002,
		
		[System.Runtime.Serialization.EnumMember()]
		ToolbarButton = 10031,
		
		[System.Runtime.Serialization.EnumMember()]
		ImportSourceFile = 4412,
		
		[System.Runtime.Serialization.EnumMember()]
		Process = 4703,
		
		[System.Runtime.Serialization.EnumMember()]
		SdkMessageProcessingStepSecureConfiguration = 4616,
		
		[System.Runtime.Serialization.EnumMember()]
		EntitlementTemplate = 9702,
		
		[System.Runtime.Serialization.EnumMember()]
		Site = 4009,
		
		[System.Runtime.Serialization.EnumMember()]
		Notification = 4110,
		
		[System.Runtime.Serialization.EnumMember()]
		Medication = 10069,
		
		[System.Runtime.Serialization.EnumMember()]
		Radiology = 10077,
		
		[System.Runtime.Serialization.EnumMember()]
		Lead = 4,
		
		[System.Runtime.Serialization.EnumMember()]
		Allergy = 10059,
		
		[System.Runtime.Serialization.EnumMember()]
		OwnerMapping = 4420,
		
		[System.Runtime.Serialization.EnumMember()]
		BulkDeleteFailure = 4425,
		
		[System.Runtime.Serialization.EnumMember()]
		UIIContext = 10007,
		
		[System.Runtime.Serialization.EnumMember()]
		PropertyOptionSetItem = 1049,
		
		[System.Runtime.Serialization.EnumMember()]
		Lab = 10068,
		
		[System.Runtime.Serialization.EnumMember()]
		FieldSharing = 44,
		
		[System.Runtime.Serialization.EnumMember()]
		ImportJob = 9107,
		
		[System.Runtime.Serialization.EnumMember()]
		SiteMap = 4709,
		
		[System.Runtime.Serialization.EnumMember()]
		ProcessDependency = 4704,
		
		[System.Runtime.Serialization.EnumMember()]
		WindowNavigationRule = 10035,
		
		[System.Runtime.Serialization.EnumMember()]
		TransformationMapping = 4426,
		
		[System.Runtime.Serialization.EnumMember()]
		Holiday = 10065,
		
		[System.Runtime.Serialization.EnumMember()]
		EmailSearch = 4299,
		
		[System.Runtime.Serialization.EnumMember()]
		RibbonContextGroup = 1115,
		
		[System.Runtime.Serialization.EnumMember()]
		Subject = 129,
		
		[System.Runtime.Serialization.EnumMember()]
		MetadataDifference = 4231,
		
		[System.Runtime.Serialization.EnumMember()]
		DataImport = 4410,
		
		[System.Runtime.Serialization.EnumMember()]
		MonthlyFiscalCalendar = 2003,
		
		[System.Runtime.Serialization.EnumMember()]
		PriceList = 1022,
		
		[System.Runtime.Serialization.EnumMember()]
		ArticleComment = 1082,
		
		[System.Runtime.Serialization.EnumMember()]
		ResourceExpansion = 4010,
		
		[System.Runtime.Serialization.EnumMember()]
		Consult = 10061,
		
		[System.Runtime.Serialization.EnumMember()]
		ReportVisibility = 9103,
		
		[System.Runtime.Serialization.EnumMember()]
		Owner = 7,
		
		[System.Runtime.Serialization.EnumMember()]
		Event = 10033,
		
		[System.Runtime.Serialization.EnumMember()]
		SavedView = 4230,
		
		[System.Runtime.Serialization.EnumMember()]
		OrganizationStatistic = 4708,
		
		[System.Runtime.Serialization.EnumMember()]
		ColumnMapping = 4417,
		
		[System.Runtime.Serialization.EnumMember()]
		ExchangeSyncIdMapping = 4120,
		
		[System.Runtime.Serialization.EnumMember()]
		RelationshipRoleMap = 4501,
		
		[System.Runtime.Serialization.EnumMember()]
		Currency = 9105,
		
		[System.Runtime.Serialization.EnumMember()]
		Calendar = 4003,
		
		[System.Runtime.Serialization.EnumMember()]
		PostConfiguration = 10001,
		
		[System.Runtime.Serialization.EnumMember()]
		UIIWorkflowStepMapping = 10015,
		
		[System.Runtime.Serialization.EnumMember()]
		UserChart = 1112,
		
		[System.Runtime.Serialization.EnumMember()]
		StatusMap = 1075,
		
		[System.Runtime.Serialization.EnumMember()]
		UIIAudit = 10006,
		
		[System.Runtime.Serialization.EnumMember()]
		SdkMessage = 4606,
		
		[System.Runtime.Serialization.EnumMember()]
		Form = 10023,
		
		[System.Runtime.Serialization.EnumMember()]
		UserApplicationMetadata = 7001,
		
		[System.Runtime.Serialization.EnumMember()]
		RollupJob = 9511,
		
		[System.Runtime.Serialization.EnumMember()]
		ProcessTrigger = 4712,
		
		[System.Runtime.Serialization.EnumMember()]
		ServiceActivity = 4214,
		
		[System.Runtime.Serialization.EnumMember()]
		Order = 10071,
		
		[System.Runtime.Serialization.EnumMember()]
		DependencyFeature = 7108,
		
		[System.Runtime.Serialization.EnumMember()]
		Auditing = 4567,
		
		[System.Runtime.Serialization.EnumMember()]
		Letter = 4207,
		
		[System.Runtime.Serialization.EnumMember()]
		Announcement = 132,
		
		[System.Runtime.Serialization.EnumMember()]
		SessionTransfer = 10029,
		
		[System.Runtime.Serialization.EnumMember()]
		TimeZoneRule = 4811,
		
		[System.Runtime.Serialization.EnumMember()]
		UIIAction = 10005,
		
		[System.Runtime.Serialization.EnumMember()]
		WallView = 10003,
		
		[System.Runtime.Serialization.EnumMember()]
		FilterTemplate = 30,
		
		[System.Runtime.Serialization.EnumMember()]
		ImageDescriptor = 1007,
		
		[System.Runtime.Serialization.EnumMember()]
		RibbonTabToCommandMapping = 1113,
		
		[System.Runtime.Serialization.EnumMember()]
		ApplicationFile = 4707,
		
		[System.Runtime.Serialization.EnumMember()]
		SLA = 9750,
		
		[System.Runtime.Serialization.EnumMember()]
		AnnualFiscalCalendar = 2000,
		
		[System.Runtime.Serialization.EnumMember()]
		PrivilegeObjectTypeCode = 31,
		
		[System.Runtime.Serialization.EnumMember()]
		DisplayString = 4102,
		
		[System.Runtime.Serialization.EnumMember()]
		UserDashboard = 1031,
		
		[System.Runtime.Serialization.EnumMember()]
		QuarterlyFiscalCalendar = 2002,
		
		[System.Runtime.Serialization.EnumMember()]
		Scriptlet = 10025,
		
		[System.Runtime.Serialization.EnumMember()]
		Veteran = 2,
		
		[System.Runtime.Serialization.EnumMember()]
		ReportRelatedEntity = 9101,
		
		[System.Runtime.Serialization.EnumMember()]
		BulkOperationLog = 4405,
		
		[System.Runtime.Serialization.EnumMember()]
		AgentScriptAnswer = 10019,
		
		[System.Runtime.Serialization.EnumMember()]
		Note = 10070,
		
		[System.Runtime.Serialization.EnumMember()]
		ReplicationBacklog = 1140,
		
		[System.Runtime.Serialization.EnumMember()]
		Queue = 2020,
		
		[System.Runtime.Serialization.EnumMember()]
		Vital = 10079,
		
		[System.Runtime.Serialization.EnumMember()]
		Campaign = 4400,
		
		[System.Runtime.Serialization.EnumMember()]
		IndexedArticle = 126,
		
		[System.Runtime.Serialization.EnumMember()]
		WebWizard = 4800,
		
		[System.Runtime.Serialization.EnumMember()]
		Discount = 1013,
		
		[System.Runtime.Serialization.EnumMember()]
		Appointment = 10060,
		
		[System.Runtime.Serialization.EnumMember()]
		License = 2027,
		
		[System.Runtime.Serialization.EnumMember()]
		InternalAddress = 1003,
		
		[System.Runtime.Serialization.EnumMember()]
		SocialProfile = 99,
		
		[System.Runtime.Serialization.EnumMember()]
		Encounter = 10063,
		
		[System.Runtime.Serialization.EnumMember()]
		Immunization = 10066,
		
		[System.Runtime.Serialization.EnumMember()]
		Posting = 10075,
		
		[System.Runtime.Serialization.EnumMember()]
		Interaction = 10067,
		
		[System.Runtime.Serialization.EnumMember()]
		Order_2 = 1088,
		
		[System.Runtime.Serialization.EnumMember()]
		BulkDeleteOperation = 4424,
		
		[System.Runtime.Serialization.EnumMember()]
		ISVConfig = 4705,
		
		[System.Runtime.Serialization.EnumMember()]
		SolutionComponent = 7103,
		
		[System.Runtime.Serialization.EnumMember()]
		SdkMessageProcessingStep = 4608,
		
		[System.Runtime.Serialization.EnumMember()]
		ProcessStage = 4724,
		
		[System.Runtime.Serialization.EnumMember()]
		Commitment = 4215,
		
		[System.Runtime.Serialization.EnumMember()]
		RibbonDifference = 1130,
		
		[System.Runtime.Serialization.EnumMember()]
		Trackinginformationfordeletedentities = 35,
		
		[System.Runtime.Serialization.EnumMember()]
		SubscriptionManuallyTrackedObject = 37,
		
		[System.Runtime.Serialization.EnumMember()]
		EntityMap = 4600,
		
		[System.Runtime.Serialization.EnumMember()]
		SharePointSite = 9502,
		
		[System.Runtime.Serialization.EnumMember()]
		SdkMessageResponse = 4610,
		
		[System.Runtime.Serialization.EnumMember()]
		ProcessConfiguration = 9650,
		
		[System.Runtime.Serialization.EnumMember()]
		ReportLink = 9104,
		
		[System.Runtime.Serialization.EnumMember()]
		Phonecall = 4210,
		
		[System.Runtime.Serialization.EnumMember()]
		Contract = 1010,
		
		[System.Runtime.Serialization.EnumMember()]
		QuoteClose = 4211,
		
		[System.Runtime.Serialization.EnumMember()]
		ApplicationRibbons = 1120,
		
		[System.Runtime.Serialization.EnumMember()]
		PublisherAddress = 7102,
		
		[System.Runtime.Serialization.EnumMember()]
		Privilege = 1023,
		
		[System.Runtime.Serialization.EnumMember()]
		RoleTemplate = 1037,
		
		[System.Runtime.Serialization.EnumMember()]
		SalesProcessInstance = 32,
		
		[System.Runtime.Serialization.EnumMember()]
		TeamSyncAttributeMappingProfiles = 1403,
		
		[System.Runtime.Serialization.EnumMember()]
		HostedControl = 10008,
		
		[System.Runtime.Serialization.EnumMember()]
		TraceAssociation = 8051,
		
		[System.Runtime.Serialization.EnumMember()]
		DuplicateDetectionRule = 4414,
		
		[System.Runtime.Serialization.EnumMember()]
		Dependency = 7105,
		
		[System.Runtime.Serialization.EnumMember()]
		AuthorizationServer = 1094,
		
		[System.Runtime.Serialization.EnumMember()]
		TimeZoneDefinition = 4810,
		
		[System.Runtime.Serialization.EnumMember()]
		InvoiceProduct = 1091,
		
		[System.Runtime.Serialization.EnumMember()]
		PriceListItem = 1026,
		
		[System.Runtime.Serialization.EnumMember()]
		PACT = 10072,
		
		[System.Runtime.Serialization.EnumMember()]
		SystemUserBusinessUnitEntityMap = 42,
		
		[System.Runtime.Serialization.EnumMember()]
		EntitlementChannel = 9701,
		
		[System.Runtime.Serialization.EnumMember()]
		UIISavedSession = 10011,
		
		[System.Runtime.Serialization.EnumMember()]
		Note_2 = 5,
		
		[System.Runtime.Serialization.EnumMember()]
		UserEntityInstanceData = 2501,
		
		[System.Runtime.Serialization.EnumMember()]
		SystemUserPrincipal = 14,
		
		[System.Runtime.Serialization.EnumMember()]
		Competitor = 123,
		
		[System.Runtime.Serialization.EnumMember()]
		Post = 8000,
		
		[System.Runtime.Serialization.EnumMember()]
		QueueItem = 2029,
		
		[System.Runtime.Serialization.EnumMember()]
		ConnectionRole = 3231,
		
		[System.Runtime.Serialization.EnumMember()]
		PluginAssembly = 4605,
		
		[System.Runtime.Serialization.EnumMember()]
		UserFiscalCalendar = 1086,
		
		[System.Runtime.Serialization.EnumMember()]
		SemiannualFiscalCalendar = 2001,
		
		[System.Runtime.Serialization.EnumMember()]
		EmailHash = 4023,
		
		[System.Runtime.Serialization.EnumMember()]
		SLAItem = 9751,
		
		[System.Runtime.Serialization.EnumMember()]
		ProfileAlbum = 10000,
		
		[System.Runtime.Serialization.EnumMember()]
		MultiEntitySearch = 9910,
		
		[System.Runtime.Serialization.EnumMember()]
		Appointment_2 = 4201,
		
		[System.Runtime.Serialization.EnumMember()]
		SLAKPIInstance = 9752,
		
		[System.Runtime.Serialization.EnumMember()]
		ActionTaken = 10058,
		
		[System.Runtime.Serialization.EnumMember()]
		ContractTemplate = 2011,
		
		[System.Runtime.Serialization.EnumMember()]
		Discharge = 10062,
		
		[System.Runtime.Serialization.EnumMember()]
		MarketingList = 4300,
		
		[System.Runtime.Serialization.EnumMember()]
		LanguageModule = 10024,
		
		[System.Runtime.Serialization.EnumMember()]
		Mailbox = 9606,
		
		[System.Runtime.Serialization.EnumMember()]
		RelationshipRole = 4500,
		
		[System.Runtime.Serialization.EnumMember()]
		PluginTypeStatistic = 4603,
		
		[System.Runtime.Serialization.EnumMember()]
		PropertyAssociation = 1235,
		
		[System.Runtime.Serialization.EnumMember()]
		CTISearch = 10027,
		
		[System.Runtime.Serialization.EnumMember()]
		Problem = 10076,
		
		[System.Runtime.Serialization.EnumMember()]
		ProductRelationship = 1028,
		
		[System.Runtime.Serialization.EnumMember()]
		SyncAttributeMappingProfile = 1400,
		
		[System.Runtime.Serialization.EnumMember()]
		BusinessProcessFlowInstance = 4725,
		
		[System.Runtime.Serialization.EnumMember()]
		Teamtemplate = 92,
		
		[System.Runtime.Serialization.EnumMember()]
		SocialActivity = 4216,
		
		[System.Runtime.Serialization.EnumMember()]
		HealthSummary = 10064,
		
		[System.Runtime.Serialization.EnumMember()]
		DocumentLocation = 9508,
		
		[System.Runtime.Serialization.EnumMember()]
		WizardPage = 4802,
		
		[System.Runtime.Serialization.EnumMember()]
		QueueMemberCount = 2024,
		
		[System.Runtime.Serialization.EnumMember()]
		DiscountList = 1080,
		
		[System.Runtime.Serialization.EnumMember()]
		TimeZoneLocalizedName = 4812,
		
		[System.Runtime.Serialization.EnumMember()]
		SdkMessageRequest = 4609,
		
		[System.Runtime.Serialization.EnumMember()]
		FixedMonthlyFiscalCalendar = 2004,
		
		[System.Runtime.Serialization.EnumMember()]
		Subscription = 29,
		
		[System.Runtime.Serialization.EnumMember()]
		RollupField = 9604,
		
		[System.Runtime.Serialization.EnumMember()]
		LeadAddress = 1017,
		
		[System.Runtime.Serialization.EnumMember()]
		HistoryType = 10057,
		
		[System.Runtime.Serialization.EnumMember()]
		Attachment = 1001,
		
		[System.Runtime.Serialization.EnumMember()]
		MarketingListMember = 4301,
		
		[System.Runtime.Serialization.EnumMember()]
		UnresolvedAddress = 2012,
		
		[System.Runtime.Serialization.EnumMember()]
		EmailTemplate = 2010,
		
		[System.Runtime.Serialization.EnumMember()]
		Invoice = 1090,
		
		[System.Runtime.Serialization.EnumMember()]
		PluginType = 4602,
		
		[System.Runtime.Serialization.EnumMember()]
		UIINonHostedApplication = 10009,
		
		[System.Runtime.Serialization.EnumMember()]
		InterProcessLock = 4011,
		
		[System.Runtime.Serialization.EnumMember()]
		ImportEntityMapping = 4428,
		
		[System.Runtime.Serialization.EnumMember()]
		ImportLog = 4423,
		
		[System.Runtime.Serialization.EnumMember()]
		Configuration = 10020,
		
		[System.Runtime.Serialization.EnumMember()]
		SalesLiterature = 1038,
		
		[System.Runtime.Serialization.EnumMember()]
		RollupProperties = 9510,
		
		[System.Runtime.Serialization.EnumMember()]
		ListValueMapping = 4418,
		
		[System.Runtime.Serialization.EnumMember()]
		UnitGroup = 1056,
		
		[System.Runtime.Serialization.EnumMember()]
		Surgery = 10078,
		
		[System.Runtime.Serialization.EnumMember()]
		SessionInformation = 10028,
		
		[System.Runtime.Serialization.EnumMember()]
		DuplicateRuleCondition = 4416,
		
		[System.Runtime.Serialization.EnumMember()]
		EntitlementTemplateChannel = 9703,
		
		[System.Runtime.Serialization.EnumMember()]
		SyncAttributeMapping = 1401,
		
		[System.Runtime.Serialization.EnumMember()]
		Attachment_2 = 1002,
		
		[System.Runtime.Serialization.EnumMember()]
		CompetitorProduct = 1006,
		
		[System.Runtime.Serialization.EnumMember()]
		Email = 4202,
		
		[System.Runtime.Serialization.EnumMember()]
		Product = 1024,
		
		[System.Runtime.Serialization.EnumMember()]
		BusinessUnit = 10,
		
		[System.Runtime.Serialization.EnumMember()]
		ActionCallWorkflow = 10016,
		
		[System.Runtime.Serialization.EnumMember()]
		Trace = 8050,
		
		[System.Runtime.Serialization.EnumMember()]
		SystemUserManagerMap = 51,
		
		[System.Runtime.Serialization.EnumMember()]
		Option = 10010,
		
		[System.Runtime.Serialization.EnumMember()]
		LookupMapping = 4419,
		
		[System.Runtime.Serialization.EnumMember()]
		ChildIncidentCount = 113,
		
		[System.Runtime.Serialization.EnumMember()]
		Quote = 1084,
		
		[System.Runtime.Serialization.EnumMember()]
		DependencyNode = 7106,
		
		[System.Runtime.Serialization.EnumMember()]
		SdkMessageProcessingStepImage = 4615,
		
		[System.Runtime.Serialization.EnumMember()]
		PropertyInstance = 1333,
		
		[System.Runtime.Serialization.EnumMember()]
		AttributeMap = 4601,
		
		[System.Runtime.Serialization.EnumMember()]
		SchedulingGroup = 4005,
		
		[System.Runtime.Serialization.EnumMember()]
		ImportData = 4413,
		
		[System.Runtime.Serialization.EnumMember()]
		Team = 9,
		
		[System.Runtime.Serialization.EnumMember()]
		ReportRelatedCategory = 9102,
		
		[System.Runtime.Serialization.EnumMember()]
		Activity = 4200,
		
		[System.Runtime.Serialization.EnumMember()]
		Account = 1,
		
		[System.Runtime.Serialization.EnumMember()]
		QuickCampaign = 4406,
		
		[System.Runtime.Serialization.EnumMember()]
		StringMap = 1043,
		
		[System.Runtime.Serialization.EnumMember()]
		VistASite = 10084,
		
		[System.Runtime.Serialization.EnumMember()]
		SdkMessageFilter = 4607,
		
		[System.Runtime.Serialization.EnumMember()]
		SocialInsightsConfiguration = 1300,
		
		[System.Runtime.Serialization.EnumMember()]
		SharePointData = 9509,
		
		[System.Runtime.Serialization.EnumMember()]
		PostRole = 8001,
		
		[System.Runtime.Serialization.EnumMember()]
		SecurityRole = 1036,
		
		[System.Runtime.Serialization.EnumMember()]
		CustomerRelationship = 4502,
		
		[System.Runtime.Serialization.EnumMember()]
		SystemForm = 1030,
		
		[System.Runtime.Serialization.EnumMember()]
		UIIWorkflow = 10013,
		
		[System.Runtime.Serialization.EnumMember()]
		WorkflowWaitSubscription = 4702,
		
		[System.Runtime.Serialization.EnumMember()]
		SdkMessageRequestField = 4614,
		
		[System.Runtime.Serialization.EnumMember()]
		UIISessionTransfer = 10012,
		
		[System.Runtime.Serialization.EnumMember()]
		Setting = 10081,
		
		[System.Runtime.Serialization.EnumMember()]
		RibbonCommand = 1116,
		
		[System.Runtime.Serialization.EnumMember()]
		CaseCreationRule = 9300,
		
		[System.Runtime.Serialization.EnumMember()]
		CampaignResponse = 4401,
		
		[System.Runtime.Serialization.EnumMember()]
		Organization = 1019,
		
		[System.Runtime.Serialization.EnumMember()]
		UserSettings = 150,
		
		[System.Runtime.Serialization.EnumMember()]
		ReasonforRequest = 10085,
		
		[System.Runtime.Serialization.EnumMember()]
		Toolbar = 10032,
		
		[System.Runtime.Serialization.EnumMember()]
		Like = 8006,
		
		[System.Runtime.Serialization.EnumMember()]
		ConnectionRoleObjectTypeCode = 3233,
		
		[System.Runtime.Serialization.EnumMember()]
		RuleItem = 8199,
		
		[System.Runtime.Serialization.EnumMember()]
		ProcessLog = 4706,
		
		[System.Runtime.Serialization.EnumMember()]
		Article = 127,
		
		[System.Runtime.Serialization.EnumMember()]
		Person = 10082,
		
		[System.Runtime.Serialization.EnumMember()]
		Connection = 3234,
		
		[System.Runtime.Serialization.EnumMember()]
		Publisher = 7101,
		
		[System.Runtime.Serialization.EnumMember()]
		FieldSecurityProfile = 1200,
		
		[System.Runtime.Serialization.EnumMember()]
		QuoteProduct = 1085,
		
		[System.Runtime.Serialization.EnumMember()]
		FieldPermission = 1201,
		
		[System.Runtime.Serialization.EnumMember()]
		EntitySearch = 10022,
		
		[System.Runtime.Serialization.EnumMember()]
		IntegrationStatus = 3000,
		
		[System.Runtime.Serialization.EnumMember()]
		OrderProduct = 1089,
		
		[System.Runtime.Serialization.EnumMember()]
		InvalidDependency = 7107,
		
		[System.Runtime.Serialization.EnumMember()]
		EntityType = 10021,
		
		[System.Runtime.Serialization.EnumMember()]
		AgentScriptTask = 10030,
		
		[System.Runtime.Serialization.EnumMember()]
		TeamProfiles = 1203,
		
		[System.Runtime.Serialization.EnumMember()]
		QueueItemCount = 2023,
		
		[System.Runtime.Serialization.EnumMember()]
		Pathology = 10073,
		
		[System.Runtime.Serialization.EnumMember()]
		Opportunity = 3,
		
		[System.Runtime.Serialization.EnumMember()]
		SystemJob = 4700,
		
		[System.Runtime.Serialization.EnumMember()]
		FacilityEquipment = 4000,
		
		[System.Runtime.Serialization.EnumMember()]
		RequestResolution = 4206,
		
		[System.Runtime.Serialization.EnumMember()]
		ProcessSession = 4710,
		
		[System.Runtime.Serialization.EnumMember()]
		Goal = 9600,
		
		[System.Runtime.Serialization.EnumMember()]
		Unit = 1055,
		
		[System.Runtime.Serialization.EnumMember()]
		SdkMessagePair = 4613,
		
		[System.Runtime.Serialization.EnumMember()]
		ContractLine = 1011,
		
		[System.Runtime.Serialization.EnumMember()]
		SystemApplicationMetadata = 7000,
		
		[System.Runtime.Serialization.EnumMember()]
		OpportunityRelationship = 4503,
		
		[System.Runtime.Serialization.EnumMember()]
		Resource = 4002,
		
		[System.Runtime.Serialization.EnumMember()]
		ProductAssociation = 1025,
		
		[System.Runtime.Serialization.EnumMember()]
		View = 1039,
		
		[System.Runtime.Serialization.EnumMember()]
		SdkMessageResponseField = 4611,
		
		[System.Runtime.Serialization.EnumMember()]
		ResourceSpecification = 4006,
		
		[System.Runtime.Serialization.EnumMember()]
		RecurrenceRule = 4250,
		
		[System.Runtime.Serialization.EnumMember()]
		ActionCall = 10017,
		
		[System.Runtime.Serialization.EnumMember()]
		ServiceEndpoint = 4618,
		
		[System.Runtime.Serialization.EnumMember()]
		UIIWorkflowStep = 10014,
		
		[System.Runtime.Serialization.EnumMember()]
		DisplayStringMap = 4101,
		
		[System.Runtime.Serialization.EnumMember()]
		AgentScriptTaskCategory = 10018,
		
		[System.Runtime.Serialization.EnumMember()]
		SubscriptionClients = 1072,
		
		[System.Runtime.Serialization.EnumMember()]
		SystemChart = 1111,
		
		[System.Runtime.Serialization.EnumMember()]
		OpportunityClose = 4208,
		
		[System.Runtime.Serialization.EnumMember()]
		Position = 50,
		
		[System.Runtime.Serialization.EnumMember()]
		BusinessUnitMap = 6,
		
		[System.Runtime.Serialization.EnumMember()]
		Filter = 10004,
		
		[System.Runtime.Serialization.EnumMember()]
		WebWizardAccessPrivilege = 4803,
		
		[System.Runtime.Serialization.EnumMember()]
		SharepointDocument = 9507,
		
		[System.Runtime.Serialization.EnumMember()]
		PrincipalSyncAttributeMap = 1404,
		
		[System.Runtime.Serialization.EnumMember()]
		WebResource = 9333,
		
		[System.Runtime.Serialization.EnumMember()]
		ActivityParty = 135,
		
		[System.Runtime.Serialization.EnumMember()]
		HierarchyRule = 8840,
		
		[System.Runtime.Serialization.EnumMember()]
		Fax = 4204,
		
		[System.Runtime.Serialization.EnumMember()]
		GoalMetric = 9603,
		
		[System.Runtime.Serialization.EnumMember()]
		MailboxStatistics = 9607,
		
		[System.Runtime.Serialization.EnumMember()]
		RoutingRuleSet = 8181,
		
		[System.Runtime.Serialization.EnumMember()]
		PostRuleConfiguration = 10002,
		
		[System.Runtime.Serialization.EnumMember()]
		Service = 4001,
		
		[System.Runtime.Serialization.EnumMember()]
		OrganizationUI = 1021,
		
		[System.Runtime.Serialization.EnumMember()]
		Property = 1048,
		
		[System.Runtime.Serialization.EnumMember()]
		Request = 112,
		
		[System.Runtime.Serialization.EnumMember()]
		User = 8,
		
		[System.Runtime.Serialization.EnumMember()]
		RibbonRule = 1117,
		
		[System.Runtime.Serialization.EnumMember()]
		CalendarRule = 4004,
		
		[System.Runtime.Serialization.EnumMember()]
		RollupQuery = 9602,
		
		[System.Runtime.Serialization.EnumMember()]
		CampaignActivity = 4402,
		
		[System.Runtime.Serialization.EnumMember()]
		EmailServerProfile = 9605,
		
		[System.Runtime.Serialization.EnumMember()]
		DataMap = 4411,
		
		[System.Runtime.Serialization.EnumMember()]
		TransformationParameterMapping = 4427,
		
		[System.Runtime.Serialization.EnumMember()]
		OrderClose = 4209,
		
		[System.Runtime.Serialization.EnumMember()]
		PatientFlag = 10074,
		
		[System.Runtime.Serialization.EnumMember()]
		TraceRegarding = 8052,
		
		[System.Runtime.Serialization.EnumMember()]
		RecurringAppointment = 4251,
		
		[System.Runtime.Serialization.EnumMember()]
		SubscriptionSynchronizationInformation = 33,
		
		[System.Runtime.Serialization.EnumMember()]
		Entitlement = 9700,
		
		[System.Runtime.Serialization.EnumMember()]
		ArticleTemplate = 1016,
		
		[System.Runtime.Serialization.EnumMember()]
		PartnerApplication = 1095,
		
		[System.Runtime.Serialization.EnumMember()]
		DuplicateRecord = 4415,
		
		[System.Runtime.Serialization.EnumMember()]
		Clientupdate = 36,
		
		[System.Runtime.Serialization.EnumMember()]
		Comment = 8005,
		
		[System.Runtime.Serialization.EnumMember()]
		Task = 4212,
		
		[System.Runtime.Serialization.EnumMember()]
		CampaignItem = 4403,
		
		[System.Runtime.Serialization.EnumMember()]
		Solution = 7100,
		
		[System.Runtime.Serialization.EnumMember()]
		OpportunityProduct = 1083,
		
		[System.Runtime.Serialization.EnumMember()]
		Address = 1071,
		
		[System.Runtime.Serialization.EnumMember()]
		UserSetting = 10034,
		
		[System.Runtime.Serialization.EnumMember()]
		UserEntityUISettings = 2500,
		
		[System.Runtime.Serialization.EnumMember()]
		Report = 9100,
		
		[System.Runtime.Serialization.EnumMember()]
		Follow = 8003,
		
		[System.Runtime.Serialization.EnumMember()]
		ScriptTaskTrigger = 10026,
		
		[System.Runtime.Serialization.EnumMember()]
		MailMergeTemplate = 9106,
		
		[System.Runtime.Serialization.EnumMember()]
		SalesAttachment = 1070,
		
		[System.Runtime.Serialization.EnumMember()]
		CaseCreationRuleItem = 9301,
		
		[System.Runtime.Serialization.EnumMember()]
		Log = 10080,
		
		[System.Runtime.Serialization.EnumMember()]
		ResourceGroup = 4007,
		
		[System.Runtime.Serialization.EnumMember()]
		CampaignActivityItem = 4404,
		
		[System.Runtime.Serialization.EnumMember()]
		CompetitorAddress = 1004,
		
		[System.Runtime.Serialization.EnumMember()]
		HierarchySecurityConfiguration = 9919,
		
		[System.Runtime.Serialization.EnumMember()]
		Territory = 2013,
	}
	
	/// <summary>
	/// Defines the operators for comparision of duplicate detection rule conditions.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("CrmSvcUtil", "6.1.0001.0123")]
	public enum DuplicateRuleConditionOperatorCode
	{
		
		[System.Runtime.Serialization.EnumMember()]
		ExactMatch = 0,
		
		[System.Runtime.Serialization.EnumMember()]
		SameFirstCharacters = 1,
		
		[System.Runtime.Serialization.EnumMember()]
		SameLastCharacters = 2,
		
		[System.Runtime.Serialization.EnumMember()]
		SameDate = 3,
		
		[System.Runtime.Serialization.EnumMember()]
		SameDateandTime = 4,
		
		[System.Runtime.Serialization.EnumMember()]
		ExactMatch_PickListLabel = 5,
		
		[System.Runtime.Serialization.EnumMember()]
		ExactMatch_PickListValue = 6,
	}
}

#pragma warning restore CS1591
