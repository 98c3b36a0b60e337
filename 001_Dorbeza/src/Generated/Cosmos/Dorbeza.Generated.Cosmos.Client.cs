using System.Text.Json;
using System.Text.Json.Serialization;
using Dorbeza.Converters;
using Microsoft.Extensions.DependencyInjection;
using StrawberryShake;
using StrawberryShake.Http;
using StrawberryShake.Serialization;

namespace Dorbeza.Generated.Cosmos
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraVex.CosmosGenerator", "1.0.0")]
    [System.Text.Json.Serialization.JsonConverter(typeof(Dorbeza.Converters.DefaultFallbackStringEnumConverter<CountryCode>))]
    public enum CountryCode
    {
        [System.Text.Json.Serialization.JsonIgnore]
        Unknown = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("AD")]
        Ad = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("AE")]
        Ae = 2,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("AF")]
        Af = 3,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("AG")]
        Ag = 4,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("AI")]
        Ai = 5,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("AL")]
        Al = 6,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("AM")]
        Am = 7,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("AO")]
        Ao = 8,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("AQ")]
        Aq = 9,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("AR")]
        Ar = 10,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("AS")]
        As = 11,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("AT")]
        At = 12,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("AU")]
        Au = 13,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("AW")]
        Aw = 14,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("AX")]
        Ax = 15,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("AZ")]
        Az = 16,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("BA")]
        Ba = 17,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("BB")]
        Bb = 18,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("BD")]
        Bd = 19,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("BE")]
        Be = 20,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("BF")]
        Bf = 21,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("BG")]
        Bg = 22,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("BH")]
        Bh = 23,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("BI")]
        Bi = 24,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("BJ")]
        Bj = 25,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("BL")]
        Bl = 26,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("BM")]
        Bm = 27,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("BN")]
        Bn = 28,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("BO")]
        Bo = 29,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("BQ")]
        Bq = 30,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("BR")]
        Br = 31,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("BS")]
        Bs = 32,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("BT")]
        Bt = 33,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("BV")]
        Bv = 34,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("BW")]
        Bw = 35,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("BY")]
        By = 36,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("BZ")]
        Bz = 37,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("CA")]
        Ca = 38,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("CC")]
        Cc = 39,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("CD")]
        Cd = 40,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("CF")]
        Cf = 41,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("CG")]
        Cg = 42,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("CH")]
        Ch = 43,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("CI")]
        Ci = 44,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("CK")]
        Ck = 45,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("CL")]
        Cl = 46,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("CM")]
        Cm = 47,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("CN")]
        Cn = 48,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("CO")]
        Co = 49,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("CR")]
        Cr = 50,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("CU")]
        Cu = 51,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("CV")]
        Cv = 52,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("CW")]
        Cw = 53,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("CX")]
        Cx = 54,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("CY")]
        Cy = 55,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("CZ")]
        Cz = 56,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("DE")]
        De = 57,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("DJ")]
        Dj = 58,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("DK")]
        Dk = 59,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("DM")]
        Dm = 60,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("DO")]
        Do = 61,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("DZ")]
        Dz = 62,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("EC")]
        Ec = 63,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("EE")]
        Ee = 64,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("EG")]
        Eg = 65,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("EH")]
        Eh = 66,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("ER")]
        Er = 67,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("ES")]
        Es = 68,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("ET")]
        Et = 69,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("FI")]
        Fi = 70,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("FJ")]
        Fj = 71,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("FK")]
        Fk = 72,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("FM")]
        Fm = 73,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("FO")]
        Fo = 74,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("FR")]
        Fr = 75,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("GA")]
        Ga = 76,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("GB")]
        Gb = 77,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("GD")]
        Gd = 78,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("GE")]
        Ge = 79,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("GF")]
        Gf = 80,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("GG")]
        Gg = 81,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("GH")]
        Gh = 82,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("GI")]
        Gi = 83,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("GL")]
        Gl = 84,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("GM")]
        Gm = 85,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("GN")]
        Gn = 86,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("GP")]
        Gp = 87,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("GQ")]
        Gq = 88,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("GR")]
        Gr = 89,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("GS")]
        Gs = 90,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("GT")]
        Gt = 91,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("GU")]
        Gu = 92,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("GW")]
        Gw = 93,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("GY")]
        Gy = 94,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("HK")]
        Hk = 95,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("HM")]
        Hm = 96,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("HN")]
        Hn = 97,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("HR")]
        Hr = 98,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("HT")]
        Ht = 99,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("HU")]
        Hu = 100,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("ID")]
        Id = 101,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("IE")]
        Ie = 102,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("IL")]
        Il = 103,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("IM")]
        Im = 104,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("IN")]
        In = 105,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("IO")]
        Io = 106,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("IQ")]
        Iq = 107,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("IR")]
        Ir = 108,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("IS")]
        Is = 109,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("IT")]
        It = 110,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("JE")]
        Je = 111,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("JM")]
        Jm = 112,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("JO")]
        Jo = 113,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("JP")]
        Jp = 114,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("KE")]
        Ke = 115,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("KG")]
        Kg = 116,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("KH")]
        Kh = 117,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("KI")]
        Ki = 118,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("KM")]
        Km = 119,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("KN")]
        Kn = 120,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("KP")]
        Kp = 121,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("KR")]
        Kr = 122,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("KW")]
        Kw = 123,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("KY")]
        Ky = 124,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("KZ")]
        Kz = 125,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("LA")]
        La = 126,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("LB")]
        Lb = 127,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("LC")]
        Lc = 128,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("LI")]
        Li = 129,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("LK")]
        Lk = 130,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("LR")]
        Lr = 131,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("LS")]
        Ls = 132,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("LT")]
        Lt = 133,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("LU")]
        Lu = 134,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("LV")]
        Lv = 135,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("LY")]
        Ly = 136,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("MA")]
        Ma = 137,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("MC")]
        Mc = 138,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("MD")]
        Md = 139,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("ME")]
        Me = 140,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("MF")]
        Mf = 141,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("MG")]
        Mg = 142,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("MH")]
        Mh = 143,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("MK")]
        Mk = 144,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("ML")]
        Ml = 145,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("MM")]
        Mm = 146,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("MN")]
        Mn = 147,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("MO")]
        Mo = 148,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("MP")]
        Mp = 149,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("MQ")]
        Mq = 150,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("MR")]
        Mr = 151,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("MS")]
        Ms = 152,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("MT")]
        Mt = 153,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("MU")]
        Mu = 154,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("MV")]
        Mv = 155,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("MW")]
        Mw = 156,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("MX")]
        Mx = 157,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("MY")]
        My = 158,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("MZ")]
        Mz = 159,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("NA")]
        Na = 160,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("NC")]
        Nc = 161,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("NE")]
        Ne = 162,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("NF")]
        Nf = 163,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("NG")]
        Ng = 164,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("NI")]
        Ni = 165,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("NL")]
        Nl = 166,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("NO")]
        No = 167,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("NP")]
        Np = 168,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("NR")]
        Nr = 169,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("NU")]
        Nu = 170,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("NZ")]
        Nz = 171,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("OM")]
        Om = 172,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("PA")]
        Pa = 173,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("PE")]
        Pe = 174,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("PF")]
        Pf = 175,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("PG")]
        Pg = 176,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("PH")]
        Ph = 177,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("PK")]
        Pk = 178,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("PL")]
        Pl = 179,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("PM")]
        Pm = 180,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("PN")]
        Pn = 181,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("PR")]
        Pr = 182,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("PS")]
        Ps = 183,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("PT")]
        Pt = 184,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("PW")]
        Pw = 185,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("PY")]
        Py = 186,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("QA")]
        Qa = 187,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("RE")]
        Re = 188,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("RO")]
        Ro = 189,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("RS")]
        Rs = 190,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("RU")]
        Ru = 191,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("RW")]
        Rw = 192,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("SA")]
        Sa = 193,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("SB")]
        Sb = 194,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("SC")]
        Sc = 195,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("SD")]
        Sd = 196,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("SE")]
        Se = 197,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("SG")]
        Sg = 198,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("SH")]
        Sh = 199,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("SI")]
        Si = 200,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("SJ")]
        Sj = 201,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("SK")]
        Sk = 202,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("SL")]
        Sl = 203,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("SM")]
        Sm = 204,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("SN")]
        Sn = 205,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("SO")]
        So = 206,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("SR")]
        Sr = 207,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("SS")]
        Ss = 208,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("ST")]
        St = 209,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("SV")]
        Sv = 210,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("SX")]
        Sx = 211,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("SY")]
        Sy = 212,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("SZ")]
        Sz = 213,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TC")]
        Tc = 214,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TD")]
        Td = 215,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TF")]
        Tf = 216,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TG")]
        Tg = 217,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TH")]
        Th = 218,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TJ")]
        Tj = 219,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TK")]
        Tk = 220,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TL")]
        Tl = 221,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TM")]
        Tm = 222,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TN")]
        Tn = 223,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TO")]
        To = 224,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TR")]
        Tr = 225,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TT")]
        Tt = 226,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TV")]
        Tv = 227,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TW")]
        Tw = 228,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TZ")]
        Tz = 229,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("UA")]
        Ua = 230,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("UG")]
        Ug = 231,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("UM")]
        Um = 232,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("US")]
        Us = 233,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("UY")]
        Uy = 234,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("UZ")]
        Uz = 235,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("VA")]
        Va = 236,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("VC")]
        Vc = 237,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("VE")]
        Ve = 238,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("VG")]
        Vg = 239,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("VI")]
        Vi = 240,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("VN")]
        Vn = 241,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("VU")]
        Vu = 242,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("WF")]
        Wf = 243,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("WS")]
        Ws = 244,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("XK")]
        Xk = 245,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("YE")]
        Ye = 246,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("YT")]
        Yt = 247,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("ZA")]
        Za = 248,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("ZM")]
        Zm = 249,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("ZW")]
        Zw = 250,
    }
}
