namespace Microsoft.Xrm.Sdk.Deployment
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServerSideSyncEmailSettings", Namespace="http://schemas.microsoft.com/xrm/2011/Contracts/Deployment")]
    public class ServerSideSyncEmailSettings : Microsoft.Xrm.Sdk.Deployment.DeploymentConfigSettings
    {
        
        private int ActiveMailboxMaximumBackoffField;
        
        private int ActiveMailboxMinimumBackoffField;
        
        private bool AllowADBasedAuthenticationProtocolsField;
        
        private bool AllowBasicAuthenticationOnNonSecureChannelField;
        
        private bool AllowCredentialsEntryViaNonSecureChannelsField;
        
        private bool AllowNonSSLEmailField;
        
        private int EmailRouterMigrationMaxParallelRunsField;
        
        private int ExchangeAutoDiscoverBulkDiscoveryBatchSizeField;
        
        private int ExchangeAutoDiscoverMaxRedirectsField;
        
        private int IdleMailboxMaximumBackoffField;
        
        private int IdleMailboxMinimumBackoffField;
        
        private int IncomingEmailExchangeEmailRetrievalBatchSizeField;
        
        private int IncomingEmailMaximumSizeLimitField;
        
        private int IncomingMaximumEmailsPerCycleField;
        
        private bool LogEwsResponseHttpHeadersField;
        
        private int MailboxBackoffOnTimeoutField;
        
        private int MailboxBackoffOnTransientErrorField;
        
        private int MailboxSendBackoffOnSubmissionQuotaExceededField;
        
        private int MaxMailboxTransientFailuresField;
        
        private int MaximumEmailDeliveryAttemptsField;
        
        private int MaximumExchangeWebResponseSizeField;
        
        private int MessageIDCacheCapacityField;
        
        private int MessageIDCacheRetentionTimeField;
        
        private int PendingEmailsRetryIntervalField;
        
        private int ProcessEmailSinceMaximumDaysAllowedField;
        
        private int SendingEmailsRetryIntervalField;
        
        private int TestEmailConfigurationRetryIntervalField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ActiveMailboxMaximumBackoff {
            get {
                return this.ActiveMailboxMaximumBackoffField;
            }
            set {
                this.ActiveMailboxMaximumBackoffField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ActiveMailboxMinimumBackoff {
            get {
                return this.ActiveMailboxMinimumBackoffField;
            }
            set {
                this.ActiveMailboxMinimumBackoffField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowADBasedAuthenticationProtocols {
            get {
                return this.AllowADBasedAuthenticationProtocolsField;
            }
            set {
                this.AllowADBasedAuthenticationProtocolsField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowBasicAuthenticationOnNonSecureChannel {
            get {
                return this.AllowBasicAuthenticationOnNonSecureChannelField;
            }
            set {
                this.AllowBasicAuthenticationOnNonSecureChannelField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowCredentialsEntryViaNonSecureChannels {
            get {
                return this.AllowCredentialsEntryViaNonSecureChannelsField;
            }
            set {
                this.AllowCredentialsEntryViaNonSecureChannelsField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowNonSSLEmail {
            get {
                return this.AllowNonSSLEmailField;
            }
            set {
                this.AllowNonSSLEmailField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EmailRouterMigrationMaxParallelRuns {
            get {
                return this.EmailRouterMigrationMaxParallelRunsField;
            }
            set {
                this.EmailRouterMigrationMaxParallelRunsField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ExchangeAutoDiscoverBulkDiscoveryBatchSize {
            get {
                return this.ExchangeAutoDiscoverBulkDiscoveryBatchSizeField;
            }
            set {
                this.ExchangeAutoDiscoverBulkDiscoveryBatchSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ExchangeAutoDiscoverMaxRedirects {
            get {
                return this.ExchangeAutoDiscoverMaxRedirectsField;
            }
            set {
                this.ExchangeAutoDiscoverMaxRedirectsField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdleMailboxMaximumBackoff {
            get {
                return this.IdleMailboxMaximumBackoffField;
            }
            set {
                this.IdleMailboxMaximumBackoffField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdleMailboxMinimumBackoff {
            get {
                return this.IdleMailboxMinimumBackoffField;
            }
            set {
                this.IdleMailboxMinimumBackoffField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IncomingEmailExchangeEmailRetrievalBatchSize {
            get {
                return this.IncomingEmailExchangeEmailRetrievalBatchSizeField;
            }
            set {
                this.IncomingEmailExchangeEmailRetrievalBatchSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IncomingEmailMaximumSizeLimit {
            get {
                return this.IncomingEmailMaximumSizeLimitField;
            }
            set {
                this.IncomingEmailMaximumSizeLimitField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IncomingMaximumEmailsPerCycle {
            get {
                return this.IncomingMaximumEmailsPerCycleField;
            }
            set {
                this.IncomingMaximumEmailsPerCycleField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool LogEwsResponseHttpHeaders {
            get {
                return this.LogEwsResponseHttpHeadersField;
            }
            set {
                this.LogEwsResponseHttpHeadersField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MailboxBackoffOnTimeout {
            get {
                return this.MailboxBackoffOnTimeoutField;
            }
            set {
                this.MailboxBackoffOnTimeoutField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MailboxBackoffOnTransientError {
            get {
                return this.MailboxBackoffOnTransientErrorField;
            }
            set {
                this.MailboxBackoffOnTransientErrorField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MailboxSendBackoffOnSubmissionQuotaExceeded {
            get {
                return this.MailboxSendBackoffOnSubmissionQuotaExceededField;
            }
            set {
                this.MailboxSendBackoffOnSubmissionQuotaExceededField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaxMailboxTransientFailures {
            get {
                return this.MaxMailboxTransientFailuresField;
            }
            set {
                this.MaxMailboxTransientFailuresField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaximumEmailDeliveryAttempts {
            get {
                return this.MaximumEmailDeliveryAttemptsField;
            }
            set {
                this.MaximumEmailDeliveryAttemptsField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaximumExchangeWebResponseSize {
            get {
                return this.MaximumExchangeWebResponseSizeField;
            }
            set {
                this.MaximumExchangeWebResponseSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MessageIDCacheCapacity {
            get {
                return this.MessageIDCacheCapacityField;
            }
            set {
                this.MessageIDCacheCapacityField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MessageIDCacheRetentionTime {
            get {
                return this.MessageIDCacheRetentionTimeField;
            }
            set {
                this.MessageIDCacheRetentionTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PendingEmailsRetryInterval {
            get {
                return this.PendingEmailsRetryIntervalField;
            }
            set {
                this.PendingEmailsRetryIntervalField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ProcessEmailSinceMaximumDaysAllowed {
            get {
                return this.ProcessEmailSinceMaximumDaysAllowedField;
            }
            set {
                this.ProcessEmailSinceMaximumDaysAllowedField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SendingEmailsRetryInterval {
            get {
                return this.SendingEmailsRetryIntervalField;
            }
            set {
                this.SendingEmailsRetryIntervalField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TestEmailConfigurationRetryInterval {
            get {
                return this.TestEmailConfigurationRetryIntervalField;
            }
            set {
                this.TestEmailConfigurationRetryIntervalField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServerSideSyncQueueSettings", Namespace="http://schemas.microsoft.com/xrm/2011/Contracts/Deployment")]
    public class ServerSideSyncQueueSettings : Microsoft.Xrm.Sdk.Deployment.DeploymentConfigSettings
    {
        
        private int ActivitiesDequedPerEventField;
        
        private int ActivityQueueItemsInMemoryHighField;
        
        private int ActivityQueueItemsInMemoryLowField;
        
        private int ActivityQueueMaximumThreadsPerCPUField;
        
        private double ActivityQueueMaximumThreadsPercentField;
        
        private int ActivityQueueSelectIntervalField;
        
        private int MailboxProcessingDelayField;
        
        private int MailboxQueueItemsInMemoryHighField;
        
        private int MailboxQueueItemsInMemoryLowField;
        
        private int MailboxQueueMaximumThreadsPerCPUField;
        
        private double MailboxQueueMaximumThreadsPercentField;
        
        private int MailboxQueueSelectIntervalField;
        
        private int MailboxRetryDelayField;
        
        private int MailboxesDequedPerEventField;
        
        private int MaximumActivitiesPerSelectField;
        
        private int WaitingOperationTimeoutField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ActivitiesDequedPerEvent {
            get {
                return this.ActivitiesDequedPerEventField;
            }
            set {
                this.ActivitiesDequedPerEventField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ActivityQueueItemsInMemoryHigh {
            get {
                return this.ActivityQueueItemsInMemoryHighField;
            }
            set {
                this.ActivityQueueItemsInMemoryHighField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ActivityQueueItemsInMemoryLow {
            get {
                return this.ActivityQueueItemsInMemoryLowField;
            }
            set {
                this.ActivityQueueItemsInMemoryLowField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ActivityQueueMaximumThreadsPerCPU {
            get {
                return this.ActivityQueueMaximumThreadsPerCPUField;
            }
            set {
                this.ActivityQueueMaximumThreadsPerCPUField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ActivityQueueMaximumThreadsPercent {
            get {
                return this.ActivityQueueMaximumThreadsPercentField;
            }
            set {
                this.ActivityQueueMaximumThreadsPercentField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ActivityQueueSelectInterval {
            get {
                return this.ActivityQueueSelectIntervalField;
            }
            set {
                this.ActivityQueueSelectIntervalField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MailboxProcessingDelay {
            get {
                return this.MailboxProcessingDelayField;
            }
            set {
                this.MailboxProcessingDelayField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MailboxQueueItemsInMemoryHigh {
            get {
                return this.MailboxQueueItemsInMemoryHighField;
            }
            set {
                this.MailboxQueueItemsInMemoryHighField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MailboxQueueItemsInMemoryLow {
            get {
                return this.MailboxQueueItemsInMemoryLowField;
            }
            set {
                this.MailboxQueueItemsInMemoryLowField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MailboxQueueMaximumThreadsPerCPU {
            get {
                return this.MailboxQueueMaximumThreadsPerCPUField;
            }
            set {
                this.MailboxQueueMaximumThreadsPerCPUField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double MailboxQueueMaximumThreadsPercent {
            get {
                return this.MailboxQueueMaximumThreadsPercentField;
            }
            set {
                this.MailboxQueueMaximumThreadsPercentField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MailboxQueueSelectInterval {
            get {
                return this.MailboxQueueSelectIntervalField;
            }
            set {
                this.MailboxQueueSelectIntervalField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MailboxRetryDelay {
            get {
                return this.MailboxRetryDelayField;
            }
            set {
                this.MailboxRetryDelayField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MailboxesDequedPerEvent {
            get {
                return this.MailboxesDequedPerEventField;
            }
            set {
                this.MailboxesDequedPerEventField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaximumActivitiesPerSelect {
            get {
                return this.MaximumActivitiesPerSelectField;
            }
            set {
                this.MaximumActivitiesPerSelectField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int WaitingOperationTimeout {
            get {
                return this.WaitingOperationTimeoutField;
            }
            set {
                this.WaitingOperationTimeoutField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServerSideSyncACTSettings", Namespace="http://schemas.microsoft.com/xrm/2011/Contracts/Deployment")]
    public class ServerSideSyncACTSettings : Microsoft.Xrm.Sdk.Deployment.DeploymentConfigSettings
    {
        
        private int ActiveMailboxMaximumBackoffForACTField;
        
        private int ActiveMailboxMinimumBackoffForACTField;
        
        private int IdleMailboxMaximumBackoffForACTField;
        
        private int IdleMailboxMinimumBackoffForACTField;
        
        private int MailboxBackoffOnTimeoutForACTField;
        
        private int MailboxBackoffOnTransientErrorForACTField;
        
        private int MaximumItemsPerCycleForACTField;
        
        private int MaximumMailboxTransientFailuresForACTField;
        
        private int MaximumSynchronizationAttemptsForACTField;
        
        private int RetrievalBatchSizeForACTField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ActiveMailboxMaximumBackoffForACT {
            get {
                return this.ActiveMailboxMaximumBackoffForACTField;
            }
            set {
                this.ActiveMailboxMaximumBackoffForACTField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ActiveMailboxMinimumBackoffForACT {
            get {
                return this.ActiveMailboxMinimumBackoffForACTField;
            }
            set {
                this.ActiveMailboxMinimumBackoffForACTField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdleMailboxMaximumBackoffForACT {
            get {
                return this.IdleMailboxMaximumBackoffForACTField;
            }
            set {
                this.IdleMailboxMaximumBackoffForACTField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdleMailboxMinimumBackoffForACT {
            get {
                return this.IdleMailboxMinimumBackoffForACTField;
            }
            set {
                this.IdleMailboxMinimumBackoffForACTField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MailboxBackoffOnTimeoutForACT {
            get {
                return this.MailboxBackoffOnTimeoutForACTField;
            }
            set {
                this.MailboxBackoffOnTimeoutForACTField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MailboxBackoffOnTransientErrorForACT {
            get {
                return this.MailboxBackoffOnTransientErrorForACTField;
            }
            set {
                this.MailboxBackoffOnTransientErrorForACTField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaximumItemsPerCycleForACT {
            get {
                return this.MaximumItemsPerCycleForACTField;
            }
            set {
                this.MaximumItemsPerCycleForACTField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaximumMailboxTransientFailuresForACT {
            get {
                return this.MaximumMailboxTransientFailuresForACTField;
            }
            set {
                this.MaximumMailboxTransientFailuresForACTField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaximumSynchronizationAttemptsForACT {
            get {
                return this.MaximumSynchronizationAttemptsForACTField;
            }
            set {
                this.MaximumSynchronizationAttemptsForACTField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RetrievalBatchSizeForACT {
            get {
                return this.RetrievalBatchSizeForACTField;
            }
            set {
                this.RetrievalBatchSizeForACTField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="IfdSettings", Namespace="http://schemas.microsoft.com/xrm/2011/Contracts/Deployment")]
    public class IfdSettings : Microsoft.Xrm.Sdk.Deployment.DeploymentConfigSettings
    {
        
        private string DiscoveryWebServiceRootDomainField;
        
        private bool EnabledField;
        
        private string ExternalDomainField;
        
        private bool IntranetAccessEnabledField;
        
        private string OrganizationWebServiceRootDomainField;
        
        private string WebApplicationRootDomainField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DiscoveryWebServiceRootDomain {
            get {
                return this.DiscoveryWebServiceRootDomainField;
            }
            set {
                this.DiscoveryWebServiceRootDomainField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Enabled {
            get {
                return this.EnabledField;
            }
            set {
                this.EnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExternalDomain {
            get {
                return this.ExternalDomainField;
            }
            set {
                this.ExternalDomainField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IntranetAccessEnabled {
            get {
                return this.IntranetAccessEnabledField;
            }
            set {
                this.IntranetAccessEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrganizationWebServiceRootDomain {
            get {
                return this.OrganizationWebServiceRootDomainField;
            }
            set {
                this.OrganizationWebServiceRootDomainField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WebApplicationRootDomain {
            get {
                return this.WebApplicationRootDomainField;
            }
            set {
                this.WebApplicationRootDomainField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MonitoringSettings", Namespace="http://schemas.microsoft.com/xrm/2011/Contracts/Deployment")]
    public class MonitoringSettings : Microsoft.Xrm.Sdk.Deployment.DeploymentConfigSettings
    {
        
        private int CertificateLifetimeNotificationThresholdField;
        
        private string MonitoringOrganizationUniqueNameField;
        
        private string MonitoringOrganizationUserAccountField;
        
        private string MonitoringOrganizationUserPasswordField;
        
        private int ResultsToKeepField;
        
        private int ResultsToKeepInDatabaseField;
        
        private bool StoreResultsInDatabaseField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CertificateLifetimeNotificationThreshold {
            get {
                return this.CertificateLifetimeNotificationThresholdField;
            }
            set {
                this.CertificateLifetimeNotificationThresholdField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MonitoringOrganizationUniqueName {
            get {
                return this.MonitoringOrganizationUniqueNameField;
            }
            set {
                this.MonitoringOrganizationUniqueNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MonitoringOrganizationUserAccount {
            get {
                return this.MonitoringOrganizationUserAccountField;
            }
            set {
                this.MonitoringOrganizationUserAccountField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MonitoringOrganizationUserPassword {
            get {
                return this.MonitoringOrganizationUserPasswordField;
            }
            set {
                this.MonitoringOrganizationUserPasswordField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ResultsToKeep {
            get {
                return this.ResultsToKeepField;
            }
            set {
                this.ResultsToKeepField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ResultsToKeepInDatabase {
            get {
                return this.ResultsToKeepInDatabaseField;
            }
            set {
                this.ResultsToKeepInDatabaseField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool StoreResultsInDatabase {
            get {
                return this.StoreResultsInDatabaseField;
            }
            set {
                this.StoreResultsInDatabaseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomCodeSettings", Namespace="http://schemas.microsoft.com/xrm/2011/Contracts/Deployment")]
    public class CustomCodeSettings : Microsoft.Xrm.Sdk.Deployment.DeploymentConfigSettings
    {
        
        private bool AllowDeclarativeWorkflowsField;
        
        private bool AllowExternalCodeField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowDeclarativeWorkflows {
            get {
                return this.AllowDeclarativeWorkflowsField;
            }
            set {
                this.AllowDeclarativeWorkflowsField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowExternalCode {
            get {
                return this.AllowExternalCodeField;
            }
            set {
                this.AllowExternalCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="YammerSettings", Namespace="http://schemas.microsoft.com/xrm/2011/Contracts/Deployment")]
    public class YammerSettings : Microsoft.Xrm.Sdk.Deployment.DeploymentConfigSettings
    {
        
        private string ApplicationIdField;
        
        private string ApplicationSecretField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicationId {
            get {
                return this.ApplicationIdField;
            }
            set {
                this.ApplicationIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicationSecret {
            get {
                return this.ApplicationSecretField;
            }
            set {
                this.ApplicationSecretField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TeamSettings", Namespace="http://schemas.microsoft.com/xrm/2011/Contracts/Deployment")]
    public class TeamSettings : Microsoft.Xrm.Sdk.Deployment.DeploymentConfigSettings
    {
        
        private int MaxAutoCreatedAccessTeamsPerEntityField;
        
        private int MaxEntitiesEnabledForAutoCreatedAccessTeamsField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaxAutoCreatedAccessTeamsPerEntity {
            get {
                return this.MaxAutoCreatedAccessTeamsPerEntityField;
            }
            set {
                this.MaxAutoCreatedAccessTeamsPerEntityField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaxEntitiesEnabledForAutoCreatedAccessTeams {
            get {
                return this.MaxEntitiesEnabledForAutoCreatedAccessTeamsField;
            }
            set {
                this.MaxEntitiesEnabledForAutoCreatedAccessTeamsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QuickFindSettings", Namespace="http://schemas.microsoft.com/xrm/2011/Contracts/Deployment")]
    public class QuickFindSettings : Microsoft.Xrm.Sdk.Deployment.DeploymentConfigSettings
    {
        
        private int QuickFindEntityIndexLimitField;
        
        private int QuickFindRecordLimitField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int QuickFindEntityIndexLimit {
            get {
                return this.QuickFindEntityIndexLimitField;
            }
            set {
                this.QuickFindEntityIndexLimitField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int QuickFindRecordLimit {
            get {
                return this.QuickFindRecordLimitField;
            }
            set {
                this.QuickFindRecordLimitField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MarketplaceSettings", Namespace="http://schemas.microsoft.com/xrm/2011/Contracts/Deployment")]
    public class MarketplaceSettings : Microsoft.Xrm.Sdk.Deployment.DeploymentConfigSettings
    {
        
        private string InternetConnectionProxyEndpointField;
        
        private bool SolutionsMarketplaceEnabledField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InternetConnectionProxyEndpoint {
            get {
                return this.InternetConnectionProxyEndpointField;
            }
            set {
                this.InternetConnectionProxyEndpointField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SolutionsMarketplaceEnabled {
            get {
                return this.SolutionsMarketplaceEnabledField;
            }
            set {
                this.SolutionsMarketplaceEnabledField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ClaimsSettingsBase", Namespace="http://schemas.microsoft.com/xrm/2011/Contracts/Deployment")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Microsoft.Xrm.Sdk.Deployment.OAuthClaimsSettings))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Microsoft.Xrm.Sdk.Deployment.ClaimsSettings))]
    public class ClaimsSettingsBase : Microsoft.Xrm.Sdk.Deployment.DeploymentConfigSettings
    {
        
        private bool EnabledField;
        
        private string EncryptionCertificateField;
        
        private string FederationMetadataUrlField;
        
        private int FederationProviderTypeField;
        
        private int SessionSecurityTokenLifetimeInHoursField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Enabled {
            get {
                return this.EnabledField;
            }
            set {
                this.EnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EncryptionCertificate {
            get {
                return this.EncryptionCertificateField;
            }
            set {
                this.EncryptionCertificateField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FederationMetadataUrl {
            get {
                return this.FederationMetadataUrlField;
            }
            set {
                this.FederationMetadataUrlField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FederationProviderType {
            get {
                return this.FederationProviderTypeField;
            }
            set {
                this.FederationProviderTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SessionSecurityTokenLifetimeInHours {
            get {
                return this.SessionSecurityTokenLifetimeInHoursField;
            }
            set {
                this.SessionSecurityTokenLifetimeInHoursField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OAuthClaimsSettings", Namespace="http://schemas.microsoft.com/xrm/2011/Contracts/Deployment")]
    public class OAuthClaimsSettings : Microsoft.Xrm.Sdk.Deployment.ClaimsSettingsBase
    {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ClaimsSettings", Namespace="http://schemas.microsoft.com/xrm/2011/Contracts/Deployment")]
    public class ClaimsSettings : Microsoft.Xrm.Sdk.Deployment.ClaimsSettingsBase
    {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TraceSettings", Namespace="http://schemas.microsoft.com/xrm/2011/Contracts/Deployment")]
    public class TraceSettings : Microsoft.Xrm.Sdk.Deployment.DeploymentConfigSettings
    {
        
        private bool CallStackField;
        
        private string CategoriesField;
        
        private string DirectoryField;
        
        private bool EnabledField;
        
        private int FileSizeField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CallStack {
            get {
                return this.CallStackField;
            }
            set {
                this.CallStackField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Categories {
            get {
                return this.CategoriesField;
            }
            set {
                this.CategoriesField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Directory {
            get {
                return this.DirectoryField;
            }
            set {
                this.DirectoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Enabled {
            get {
                return this.EnabledField;
            }
            set {
                this.EnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FileSize {
            get {
                return this.FileSizeField;
            }
            set {
                this.FileSizeField = value;
            }
        }
    }
}
