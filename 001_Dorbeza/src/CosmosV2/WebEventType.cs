using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.7.0")]
    public enum WebEventType
    {
        AppInstallClick,

        AppOpenClick,

        ButtonClick,

        CloseModal,

        FirstSession,

        OpenModal,

        PageView,

        PageView15s,

        PurchaseSuccessful,

        SearchClick,

        SessionStart,

        SigninSuccessful,

        SignupSuccessful,

        SignOutSuccessful,

        TrialSuccessful,

        UtmUpdate
    }
}
