using System.CodeDom.Compiler;
using System.Collections.Frozen;
using System.Collections.Immutable;
using System.Text.Json;
using System.Text.Json.Serialization;
using ZalraVex.Core;

namespace Dorbeza.Generated.Cosmos
{
    [GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
    [JsonConverter(typeof(Converters.DefaultFallbackStringEnumConverter<CurrencyCode>))]
    public enum CurrencyCode
    {
        [JsonIgnore]
        Unknown = 0,
        [JsonStringEnumMemberName("AED")]
        Aed = 1,
        [JsonStringEnumMemberName("AUD")]
        Aud = 2,
        [JsonStringEnumMemberName("BGN")]
        Bgn = 3,
        [JsonStringEnumMemberName("BRL")]
        Brl = 4,
        [JsonStringEnumMemberName("CAD")]
        Cad = 5,
        [JsonStringEnumMemberName("CHF")]
        Chf = 6,
        [JsonStringEnumMemberName("CLP")]
        Clp = 7,
        [JsonStringEnumMemberName("CNY")]
        Cny = 8,
        [JsonStringEnumMemberName("COP")]
        Cop = 9,
        [JsonStringEnumMemberName("CZK")]
        Czk = 10,
        [JsonStringEnumMemberName("DKK")]
        Dkk = 11,
        [JsonStringEnumMemberName("EGP")]
        Egp = 12,
        [JsonStringEnumMemberName("EUR")]
        Eur = 13,
        [JsonStringEnumMemberName("GBP")]
        Gbp = 14,
        [JsonStringEnumMemberName("HKD")]
        Hkd = 15,
        [JsonStringEnumMemberName("HUF")]
        Huf = 16,
        [JsonStringEnumMemberName("IDR")]
        Idr = 17,
        [JsonStringEnumMemberName("ILS")]
        Ils = 18,
        [JsonStringEnumMemberName("INR")]
        Inr = 19,
        [JsonStringEnumMemberName("JPY")]
        Jpy = 20,
        [JsonStringEnumMemberName("KRW")]
        Krw = 21,
        [JsonStringEnumMemberName("KZT")]
        Kzt = 22,
        [JsonStringEnumMemberName("MXN")]
        Mxn = 23,
        [JsonStringEnumMemberName("MYR")]
        Myr = 24,
        [JsonStringEnumMemberName("NGN")]
        Ngn = 25,
        [JsonStringEnumMemberName("NOK")]
        Nok = 26,
        [JsonStringEnumMemberName("NZD")]
        Nzd = 27,
        [JsonStringEnumMemberName("PEN")]
        Pen = 28,
        [JsonStringEnumMemberName("PHP")]
        Php = 29,
        [JsonStringEnumMemberName("PKR")]
        Pkr = 30,
        [JsonStringEnumMemberName("PLN")]
        Pln = 31,
        [JsonStringEnumMemberName("QAR")]
        Qar = 32,
        [JsonStringEnumMemberName("RON")]
        Ron = 33,
        [JsonStringEnumMemberName("RUB")]
        Rub = 34,
        [JsonStringEnumMemberName("SAR")]
        Sar = 35,
        [JsonStringEnumMemberName("SEK")]
        Sek = 36,
        [JsonStringEnumMemberName("SGD")]
        Sgd = 37,
        [JsonStringEnumMemberName("THB")]
        Thb = 38,
        [JsonStringEnumMemberName("TRY")]
        Try = 39,
        [JsonStringEnumMemberName("TWD")]
        Twd = 40,
        [JsonStringEnumMemberName("TZS")]
        Tzs = 41,
        [JsonStringEnumMemberName("USD")]
        Usd = 42,
        [JsonStringEnumMemberName("VND")]
        Vnd = 43,
        [JsonStringEnumMemberName("ZAR")]
        Zar = 44,
    }
}
