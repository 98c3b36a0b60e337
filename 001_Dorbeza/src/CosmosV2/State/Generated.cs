namespace Dorbeza.CosmosV2.State
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.7.0")]
    internal interface IWebEventInputInfo
    {
        bool IsAuthSet { get; }

        bool IsBrowserSet { get; }

        bool IsBrowser_versionSet { get; }

        bool IsConnectionSet { get; }

        bool IsCountrySet { get; }

        bool IsDatetime_clientSet { get; }

        bool IsDatetime_client_offsetSet { get; }

        bool IsDevice_manufacturerSet { get; }

        bool IsEventSet { get; }

        bool IsFunnel_sourceSet { get; }

        bool IsItemSet { get; }

        bool IsItem_idSet { get; }

        bool IsItem_nameSet { get; }

        bool IsLangSet { get; }

        bool IsOsSet { get; }

        bool IsOs_versionSet { get; }

        bool IsParamsSet { get; }

        bool IsPlatformSet { get; }

        bool IsPrevious_screenSet { get; }

        bool IsReferrerSet { get; }

        bool IsScreenSet { get; }

        bool IsSession_idSet { get; }

        bool IsSession_numberSet { get; }

        bool IsSourceSet { get; }

        bool IsUnified_idSet { get; }

        bool IsUrlSet { get; }

        bool IsUser_agentSet { get; }

        bool IsUtm_campaignSet { get; }

        bool IsUtm_contentSet { get; }

        bool IsUtm_mediumSet { get; }

        bool IsUtm_sourceSet { get; }

        bool IsUtm_termSet { get; }

        bool IsValueSet { get; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.7.0")]
    internal interface IAppEventsInputInfo
    {
        bool IsNative_app_eventsSet { get; }

        bool IsWeb_eventsSet { get; }
    }
}
