using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class CurrencyCodeSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter,
            global::StrawberryShake.Serialization.ISerializer,
            global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.CosmosV2.CurrencyCode>
    {
        public string TypeName => "CurrencyCode";

        public global::Dorbeza.CosmosV2.CurrencyCode Parse(string serializedValue)
        {
            switch (serializedValue)
            {
                case "AED":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Aed;
                case "AUD":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Aud;
                case "BGN":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Bgn;
                case "BRL":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Brl;
                case "CAD":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Cad;
                case "CHF":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Chf;
                case "CLP":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Clp;
                case "CNY":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Cny;
                case "COP":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Cop;
                case "CZK":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Czk;
                case "DKK":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Dkk;
                case "EGP":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Egp;
                case "EUR":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Eur;
                case "GBP":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Gbp;
                case "HKD":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Hkd;
                case "HUF":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Huf;
                case "IDR":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Idr;
                case "ILS":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Ils;
                case "INR":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Inr;
                case "JPY":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Jpy;
                case "KRW":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Krw;
                case "KZT":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Kzt;
                case "MXN":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Mxn;
                case "MYR":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Myr;
                case "NGN":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Ngn;
                case "NOK":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Nok;
                case "NZD":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Nzd;
                case "PEN":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Pen;
                case "PHP":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Php;
                case "PKR":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Pkr;
                case "PLN":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Pln;
                case "QAR":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Qar;
                case "RON":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Ron;
                case "RUB":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Rub;
                case "SAR":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Sar;
                case "SEK":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Sek;
                case "SGD":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Sgd;
                case "THB":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Thb;
                case "TRY":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Try;
                case "TWD":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Twd;
                case "TZS":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Tzs;
                case "USD":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Usd;
                case "VND":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Vnd;
                case "ZAR":
                    return global::Dorbeza.CosmosV2.CurrencyCode.Zar;
                default:
                    throw new global::StrawberryShake.GraphQLClientException($"String value '{serializedValue}' can't be converted to enum CurrencyCode");
            }
        }

        public object Format(object runtimeValue)
        {
            if (runtimeValue is global::Dorbeza.CosmosV2.CurrencyCode val)
            {
                switch (val)
                {
                    case global::Dorbeza.CosmosV2.CurrencyCode.Aed:
                        return "AED";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Aud:
                        return "AUD";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Bgn:
                        return "BGN";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Brl:
                        return "BRL";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Cad:
                        return "CAD";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Chf:
                        return "CHF";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Clp:
                        return "CLP";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Cny:
                        return "CNY";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Cop:
                        return "COP";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Czk:
                        return "CZK";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Dkk:
                        return "DKK";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Egp:
                        return "EGP";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Eur:
                        return "EUR";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Gbp:
                        return "GBP";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Hkd:
                        return "HKD";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Huf:
                        return "HUF";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Idr:
                        return "IDR";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Ils:
                        return "ILS";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Inr:
                        return "INR";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Jpy:
                        return "JPY";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Krw:
                        return "KRW";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Kzt:
                        return "KZT";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Mxn:
                        return "MXN";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Myr:
                        return "MYR";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Ngn:
                        return "NGN";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Nok:
                        return "NOK";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Nzd:
                        return "NZD";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Pen:
                        return "PEN";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Php:
                        return "PHP";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Pkr:
                        return "PKR";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Pln:
                        return "PLN";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Qar:
                        return "QAR";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Ron:
                        return "RON";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Rub:
                        return "RUB";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Sar:
                        return "SAR";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Sek:
                        return "SEK";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Sgd:
                        return "SGD";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Thb:
                        return "THB";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Try:
                        return "TRY";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Twd:
                        return "TWD";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Tzs:
                        return "TZS";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Usd:
                        return "USD";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Vnd:
                        return "VND";
                    case global::Dorbeza.CosmosV2.CurrencyCode.Zar:
                        return "ZAR";
                }
            }

            throw new global::StrawberryShake.GraphQLClientException($"Enum CurrencyCode value '{runtimeValue}' can't be converted to string");
        }
    }
}
