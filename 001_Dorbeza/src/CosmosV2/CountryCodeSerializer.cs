namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// Country codes according to https://en.wikipedia.org/wiki/ISO_3166-1_alpha-2.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class CountryCodeSerializer : global::StrawberryShake.Serialization.IInputValueFormatter, global::StrawberryShake.Serialization.ISerializer, global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.CosmosV2.CountryCode>
    {
        public global::System.String TypeName => "CountryCode";

        public global::Dorbeza.CosmosV2.CountryCode Parse(global::System.String serializedValue)
        {
            switch (serializedValue)
            {
                case "AD":
                    return global::Dorbeza.CosmosV2.CountryCode.Ad;
                case "AE":
                    return global::Dorbeza.CosmosV2.CountryCode.Ae;
                case "AF":
                    return global::Dorbeza.CosmosV2.CountryCode.Af;
                case "AG":
                    return global::Dorbeza.CosmosV2.CountryCode.Ag;
                case "AI":
                    return global::Dorbeza.CosmosV2.CountryCode.Ai;
                case "AL":
                    return global::Dorbeza.CosmosV2.CountryCode.Al;
                case "AM":
                    return global::Dorbeza.CosmosV2.CountryCode.Am;
                case "AO":
                    return global::Dorbeza.CosmosV2.CountryCode.Ao;
                case "AQ":
                    return global::Dorbeza.CosmosV2.CountryCode.Aq;
                case "AR":
                    return global::Dorbeza.CosmosV2.CountryCode.Ar;
                case "AS":
                    return global::Dorbeza.CosmosV2.CountryCode.As;
                case "AT":
                    return global::Dorbeza.CosmosV2.CountryCode.At;
                case "AU":
                    return global::Dorbeza.CosmosV2.CountryCode.Au;
                case "AW":
                    return global::Dorbeza.CosmosV2.CountryCode.Aw;
                case "AX":
                    return global::Dorbeza.CosmosV2.CountryCode.Ax;
                case "AZ":
                    return global::Dorbeza.CosmosV2.CountryCode.Az;
                case "BA":
                    return global::Dorbeza.CosmosV2.CountryCode.Ba;
                case "BB":
                    return global::Dorbeza.CosmosV2.CountryCode.Bb;
                case "BD":
                    return global::Dorbeza.CosmosV2.CountryCode.Bd;
                case "BE":
                    return global::Dorbeza.CosmosV2.CountryCode.Be;
                case "BF":
                    return global::Dorbeza.CosmosV2.CountryCode.Bf;
                case "BG":
                    return global::Dorbeza.CosmosV2.CountryCode.Bg;
                case "BH":
                    return global::Dorbeza.CosmosV2.CountryCode.Bh;
                case "BI":
                    return global::Dorbeza.CosmosV2.CountryCode.Bi;
                case "BJ":
                    return global::Dorbeza.CosmosV2.CountryCode.Bj;
                case "BL":
                    return global::Dorbeza.CosmosV2.CountryCode.Bl;
                case "BM":
                    return global::Dorbeza.CosmosV2.CountryCode.Bm;
                case "BN":
                    return global::Dorbeza.CosmosV2.CountryCode.Bn;
                case "BO":
                    return global::Dorbeza.CosmosV2.CountryCode.Bo;
                case "BQ":
                    return global::Dorbeza.CosmosV2.CountryCode.Bq;
                case "BR":
                    return global::Dorbeza.CosmosV2.CountryCode.Br;
                case "BS":
                    return global::Dorbeza.CosmosV2.CountryCode.Bs;
                case "BT":
                    return global::Dorbeza.CosmosV2.CountryCode.Bt;
                case "BV":
                    return global::Dorbeza.CosmosV2.CountryCode.Bv;
                case "BW":
                    return global::Dorbeza.CosmosV2.CountryCode.Bw;
                case "BY":
                    return global::Dorbeza.CosmosV2.CountryCode.By;
                case "BZ":
                    return global::Dorbeza.CosmosV2.CountryCode.Bz;
                case "CA":
                    return global::Dorbeza.CosmosV2.CountryCode.Ca;
                case "CC":
                    return global::Dorbeza.CosmosV2.CountryCode.Cc;
                case "CD":
                    return global::Dorbeza.CosmosV2.CountryCode.Cd;
                case "CF":
                    return global::Dorbeza.CosmosV2.CountryCode.Cf;
                case "CG":
                    return global::Dorbeza.CosmosV2.CountryCode.Cg;
                case "CH":
                    return global::Dorbeza.CosmosV2.CountryCode.Ch;
                case "CI":
                    return global::Dorbeza.CosmosV2.CountryCode.Ci;
                case "CK":
                    return global::Dorbeza.CosmosV2.CountryCode.Ck;
                case "CL":
                    return global::Dorbeza.CosmosV2.CountryCode.Cl;
                case "CM":
                    return global::Dorbeza.CosmosV2.CountryCode.Cm;
                case "CN":
                    return global::Dorbeza.CosmosV2.CountryCode.Cn;
                case "CO":
                    return global::Dorbeza.CosmosV2.CountryCode.Co;
                case "CR":
                    return global::Dorbeza.CosmosV2.CountryCode.Cr;
                case "CU":
                    return global::Dorbeza.CosmosV2.CountryCode.Cu;
                case "CV":
                    return global::Dorbeza.CosmosV2.CountryCode.Cv;
                case "CW":
                    return global::Dorbeza.CosmosV2.CountryCode.Cw;
                case "CX":
                    return global::Dorbeza.CosmosV2.CountryCode.Cx;
                case "CY":
                    return global::Dorbeza.CosmosV2.CountryCode.Cy;
                case "CZ":
                    return global::Dorbeza.CosmosV2.CountryCode.Cz;
                case "DE":
                    return global::Dorbeza.CosmosV2.CountryCode.De;
                case "DJ":
                    return global::Dorbeza.CosmosV2.CountryCode.Dj;
                case "DK":
                    return global::Dorbeza.CosmosV2.CountryCode.Dk;
                case "DM":
                    return global::Dorbeza.CosmosV2.CountryCode.Dm;
                case "DO":
                    return global::Dorbeza.CosmosV2.CountryCode.Do;
                case "DZ":
                    return global::Dorbeza.CosmosV2.CountryCode.Dz;
                case "EC":
                    return global::Dorbeza.CosmosV2.CountryCode.Ec;
                case "EE":
                    return global::Dorbeza.CosmosV2.CountryCode.Ee;
                case "EG":
                    return global::Dorbeza.CosmosV2.CountryCode.Eg;
                case "EH":
                    return global::Dorbeza.CosmosV2.CountryCode.Eh;
                case "ER":
                    return global::Dorbeza.CosmosV2.CountryCode.Er;
                case "ES":
                    return global::Dorbeza.CosmosV2.CountryCode.Es;
                case "ET":
                    return global::Dorbeza.CosmosV2.CountryCode.Et;
                case "FI":
                    return global::Dorbeza.CosmosV2.CountryCode.Fi;
                case "FJ":
                    return global::Dorbeza.CosmosV2.CountryCode.Fj;
                case "FK":
                    return global::Dorbeza.CosmosV2.CountryCode.Fk;
                case "FM":
                    return global::Dorbeza.CosmosV2.CountryCode.Fm;
                case "FO":
                    return global::Dorbeza.CosmosV2.CountryCode.Fo;
                case "FR":
                    return global::Dorbeza.CosmosV2.CountryCode.Fr;
                case "GA":
                    return global::Dorbeza.CosmosV2.CountryCode.Ga;
                case "GB":
                    return global::Dorbeza.CosmosV2.CountryCode.Gb;
                case "GD":
                    return global::Dorbeza.CosmosV2.CountryCode.Gd;
                case "GE":
                    return global::Dorbeza.CosmosV2.CountryCode.Ge;
                case "GF":
                    return global::Dorbeza.CosmosV2.CountryCode.Gf;
                case "GG":
                    return global::Dorbeza.CosmosV2.CountryCode.Gg;
                case "GH":
                    return global::Dorbeza.CosmosV2.CountryCode.Gh;
                case "GI":
                    return global::Dorbeza.CosmosV2.CountryCode.Gi;
                case "GL":
                    return global::Dorbeza.CosmosV2.CountryCode.Gl;
                case "GM":
                    return global::Dorbeza.CosmosV2.CountryCode.Gm;
                case "GN":
                    return global::Dorbeza.CosmosV2.CountryCode.Gn;
                case "GP":
                    return global::Dorbeza.CosmosV2.CountryCode.Gp;
                case "GQ":
                    return global::Dorbeza.CosmosV2.CountryCode.Gq;
                case "GR":
                    return global::Dorbeza.CosmosV2.CountryCode.Gr;
                case "GS":
                    return global::Dorbeza.CosmosV2.CountryCode.Gs;
                case "GT":
                    return global::Dorbeza.CosmosV2.CountryCode.Gt;
                case "GU":
                    return global::Dorbeza.CosmosV2.CountryCode.Gu;
                case "GW":
                    return global::Dorbeza.CosmosV2.CountryCode.Gw;
                case "GY":
                    return global::Dorbeza.CosmosV2.CountryCode.Gy;
                case "HK":
                    return global::Dorbeza.CosmosV2.CountryCode.Hk;
                case "HM":
                    return global::Dorbeza.CosmosV2.CountryCode.Hm;
                case "HN":
                    return global::Dorbeza.CosmosV2.CountryCode.Hn;
                case "HR":
                    return global::Dorbeza.CosmosV2.CountryCode.Hr;
                case "HT":
                    return global::Dorbeza.CosmosV2.CountryCode.Ht;
                case "HU":
                    return global::Dorbeza.CosmosV2.CountryCode.Hu;
                case "ID":
                    return global::Dorbeza.CosmosV2.CountryCode.Id;
                case "IE":
                    return global::Dorbeza.CosmosV2.CountryCode.Ie;
                case "IL":
                    return global::Dorbeza.CosmosV2.CountryCode.Il;
                case "IM":
                    return global::Dorbeza.CosmosV2.CountryCode.Im;
                case "IN":
                    return global::Dorbeza.CosmosV2.CountryCode.In;
                case "IO":
                    return global::Dorbeza.CosmosV2.CountryCode.Io;
                case "IQ":
                    return global::Dorbeza.CosmosV2.CountryCode.Iq;
                case "IR":
                    return global::Dorbeza.CosmosV2.CountryCode.Ir;
                case "IS":
                    return global::Dorbeza.CosmosV2.CountryCode.Is;
                case "IT":
                    return global::Dorbeza.CosmosV2.CountryCode.It;
                case "JE":
                    return global::Dorbeza.CosmosV2.CountryCode.Je;
                case "JM":
                    return global::Dorbeza.CosmosV2.CountryCode.Jm;
                case "JO":
                    return global::Dorbeza.CosmosV2.CountryCode.Jo;
                case "JP":
                    return global::Dorbeza.CosmosV2.CountryCode.Jp;
                case "KE":
                    return global::Dorbeza.CosmosV2.CountryCode.Ke;
                case "KG":
                    return global::Dorbeza.CosmosV2.CountryCode.Kg;
                case "KH":
                    return global::Dorbeza.CosmosV2.CountryCode.Kh;
                case "KI":
                    return global::Dorbeza.CosmosV2.CountryCode.Ki;
                case "KM":
                    return global::Dorbeza.CosmosV2.CountryCode.Km;
                case "KN":
                    return global::Dorbeza.CosmosV2.CountryCode.Kn;
                case "KP":
                    return global::Dorbeza.CosmosV2.CountryCode.Kp;
                case "KR":
                    return global::Dorbeza.CosmosV2.CountryCode.Kr;
                case "KW":
                    return global::Dorbeza.CosmosV2.CountryCode.Kw;
                case "KY":
                    return global::Dorbeza.CosmosV2.CountryCode.Ky;
                case "KZ":
                    return global::Dorbeza.CosmosV2.CountryCode.Kz;
                case "LA":
                    return global::Dorbeza.CosmosV2.CountryCode.La;
                case "LB":
                    return global::Dorbeza.CosmosV2.CountryCode.Lb;
                case "LC":
                    return global::Dorbeza.CosmosV2.CountryCode.Lc;
                case "LI":
                    return global::Dorbeza.CosmosV2.CountryCode.Li;
                case "LK":
                    return global::Dorbeza.CosmosV2.CountryCode.Lk;
                case "LR":
                    return global::Dorbeza.CosmosV2.CountryCode.Lr;
                case "LS":
                    return global::Dorbeza.CosmosV2.CountryCode.Ls;
                case "LT":
                    return global::Dorbeza.CosmosV2.CountryCode.Lt;
                case "LU":
                    return global::Dorbeza.CosmosV2.CountryCode.Lu;
                case "LV":
                    return global::Dorbeza.CosmosV2.CountryCode.Lv;
                case "LY":
                    return global::Dorbeza.CosmosV2.CountryCode.Ly;
                case "MA":
                    return global::Dorbeza.CosmosV2.CountryCode.Ma;
                case "MC":
                    return global::Dorbeza.CosmosV2.CountryCode.Mc;
                case "MD":
                    return global::Dorbeza.CosmosV2.CountryCode.Md;
                case "ME":
                    return global::Dorbeza.CosmosV2.CountryCode.Me;
                case "MF":
                    return global::Dorbeza.CosmosV2.CountryCode.Mf;
                case "MG":
                    return global::Dorbeza.CosmosV2.CountryCode.Mg;
                case "MH":
                    return global::Dorbeza.CosmosV2.CountryCode.Mh;
                case "MK":
                    return global::Dorbeza.CosmosV2.CountryCode.Mk;
                case "ML":
                    return global::Dorbeza.CosmosV2.CountryCode.Ml;
                case "MM":
                    return global::Dorbeza.CosmosV2.CountryCode.Mm;
                case "MN":
                    return global::Dorbeza.CosmosV2.CountryCode.Mn;
                case "MO":
                    return global::Dorbeza.CosmosV2.CountryCode.Mo;
                case "MP":
                    return global::Dorbeza.CosmosV2.CountryCode.Mp;
                case "MQ":
                    return global::Dorbeza.CosmosV2.CountryCode.Mq;
                case "MR":
                    return global::Dorbeza.CosmosV2.CountryCode.Mr;
                case "MS":
                    return global::Dorbeza.CosmosV2.CountryCode.Ms;
                case "MT":
                    return global::Dorbeza.CosmosV2.CountryCode.Mt;
                case "MU":
                    return global::Dorbeza.CosmosV2.CountryCode.Mu;
                case "MV":
                    return global::Dorbeza.CosmosV2.CountryCode.Mv;
                case "MW":
                    return global::Dorbeza.CosmosV2.CountryCode.Mw;
                case "MX":
                    return global::Dorbeza.CosmosV2.CountryCode.Mx;
                case "MY":
                    return global::Dorbeza.CosmosV2.CountryCode.My;
                case "MZ":
                    return global::Dorbeza.CosmosV2.CountryCode.Mz;
                case "NA":
                    return global::Dorbeza.CosmosV2.CountryCode.Na;
                case "NC":
                    return global::Dorbeza.CosmosV2.CountryCode.Nc;
                case "NE":
                    return global::Dorbeza.CosmosV2.CountryCode.Ne;
                case "NF":
                    return global::Dorbeza.CosmosV2.CountryCode.Nf;
                case "NG":
                    return global::Dorbeza.CosmosV2.CountryCode.Ng;
                case "NI":
                    return global::Dorbeza.CosmosV2.CountryCode.Ni;
                case "NL":
                    return global::Dorbeza.CosmosV2.CountryCode.Nl;
                case "NO":
                    return global::Dorbeza.CosmosV2.CountryCode.No;
                case "NP":
                    return global::Dorbeza.CosmosV2.CountryCode.Np;
                case "NR":
                    return global::Dorbeza.CosmosV2.CountryCode.Nr;
                case "NU":
                    return global::Dorbeza.CosmosV2.CountryCode.Nu;
                case "NZ":
                    return global::Dorbeza.CosmosV2.CountryCode.Nz;
                case "OM":
                    return global::Dorbeza.CosmosV2.CountryCode.Om;
                case "PA":
                    return global::Dorbeza.CosmosV2.CountryCode.Pa;
                case "PE":
                    return global::Dorbeza.CosmosV2.CountryCode.Pe;
                case "PF":
                    return global::Dorbeza.CosmosV2.CountryCode.Pf;
                case "PG":
                    return global::Dorbeza.CosmosV2.CountryCode.Pg;
                case "PH":
                    return global::Dorbeza.CosmosV2.CountryCode.Ph;
                case "PK":
                    return global::Dorbeza.CosmosV2.CountryCode.Pk;
                case "PL":
                    return global::Dorbeza.CosmosV2.CountryCode.Pl;
                case "PM":
                    return global::Dorbeza.CosmosV2.CountryCode.Pm;
                case "PN":
                    return global::Dorbeza.CosmosV2.CountryCode.Pn;
                case "PR":
                    return global::Dorbeza.CosmosV2.CountryCode.Pr;
                case "PS":
                    return global::Dorbeza.CosmosV2.CountryCode.Ps;
                case "PT":
                    return global::Dorbeza.CosmosV2.CountryCode.Pt;
                case "PW":
                    return global::Dorbeza.CosmosV2.CountryCode.Pw;
                case "PY":
                    return global::Dorbeza.CosmosV2.CountryCode.Py;
                case "QA":
                    return global::Dorbeza.CosmosV2.CountryCode.Qa;
                case "RE":
                    return global::Dorbeza.CosmosV2.CountryCode.Re;
                case "RO":
                    return global::Dorbeza.CosmosV2.CountryCode.Ro;
                case "RS":
                    return global::Dorbeza.CosmosV2.CountryCode.Rs;
                case "RU":
                    return global::Dorbeza.CosmosV2.CountryCode.Ru;
                case "RW":
                    return global::Dorbeza.CosmosV2.CountryCode.Rw;
                case "SA":
                    return global::Dorbeza.CosmosV2.CountryCode.Sa;
                case "SB":
                    return global::Dorbeza.CosmosV2.CountryCode.Sb;
                case "SC":
                    return global::Dorbeza.CosmosV2.CountryCode.Sc;
                case "SD":
                    return global::Dorbeza.CosmosV2.CountryCode.Sd;
                case "SE":
                    return global::Dorbeza.CosmosV2.CountryCode.Se;
                case "SG":
                    return global::Dorbeza.CosmosV2.CountryCode.Sg;
                case "SH":
                    return global::Dorbeza.CosmosV2.CountryCode.Sh;
                case "SI":
                    return global::Dorbeza.CosmosV2.CountryCode.Si;
                case "SJ":
                    return global::Dorbeza.CosmosV2.CountryCode.Sj;
                case "SK":
                    return global::Dorbeza.CosmosV2.CountryCode.Sk;
                case "SL":
                    return global::Dorbeza.CosmosV2.CountryCode.Sl;
                case "SM":
                    return global::Dorbeza.CosmosV2.CountryCode.Sm;
                case "SN":
                    return global::Dorbeza.CosmosV2.CountryCode.Sn;
                case "SO":
                    return global::Dorbeza.CosmosV2.CountryCode.So;
                case "SR":
                    return global::Dorbeza.CosmosV2.CountryCode.Sr;
                case "SS":
                    return global::Dorbeza.CosmosV2.CountryCode.Ss;
                case "ST":
                    return global::Dorbeza.CosmosV2.CountryCode.St;
                case "SV":
                    return global::Dorbeza.CosmosV2.CountryCode.Sv;
                case "SX":
                    return global::Dorbeza.CosmosV2.CountryCode.Sx;
                case "SY":
                    return global::Dorbeza.CosmosV2.CountryCode.Sy;
                case "SZ":
                    return global::Dorbeza.CosmosV2.CountryCode.Sz;
                case "TC":
                    return global::Dorbeza.CosmosV2.CountryCode.Tc;
                case "TD":
                    return global::Dorbeza.CosmosV2.CountryCode.Td;
                case "TF":
                    return global::Dorbeza.CosmosV2.CountryCode.Tf;
                case "TG":
                    return global::Dorbeza.CosmosV2.CountryCode.Tg;
                case "TH":
                    return global::Dorbeza.CosmosV2.CountryCode.Th;
                case "TJ":
                    return global::Dorbeza.CosmosV2.CountryCode.Tj;
                case "TK":
                    return global::Dorbeza.CosmosV2.CountryCode.Tk;
                case "TL":
                    return global::Dorbeza.CosmosV2.CountryCode.Tl;
                case "TM":
                    return global::Dorbeza.CosmosV2.CountryCode.Tm;
                case "TN":
                    return global::Dorbeza.CosmosV2.CountryCode.Tn;
                case "TO":
                    return global::Dorbeza.CosmosV2.CountryCode.To;
                case "TR":
                    return global::Dorbeza.CosmosV2.CountryCode.Tr;
                case "TT":
                    return global::Dorbeza.CosmosV2.CountryCode.Tt;
                case "TV":
                    return global::Dorbeza.CosmosV2.CountryCode.Tv;
                case "TW":
                    return global::Dorbeza.CosmosV2.CountryCode.Tw;
                case "TZ":
                    return global::Dorbeza.CosmosV2.CountryCode.Tz;
                case "UA":
                    return global::Dorbeza.CosmosV2.CountryCode.Ua;
                case "UG":
                    return global::Dorbeza.CosmosV2.CountryCode.Ug;
                case "UM":
                    return global::Dorbeza.CosmosV2.CountryCode.Um;
                case "US":
                    return global::Dorbeza.CosmosV2.CountryCode.Us;
                case "UY":
                    return global::Dorbeza.CosmosV2.CountryCode.Uy;
                case "UZ":
                    return global::Dorbeza.CosmosV2.CountryCode.Uz;
                case "VA":
                    return global::Dorbeza.CosmosV2.CountryCode.Va;
                case "VC":
                    return global::Dorbeza.CosmosV2.CountryCode.Vc;
                case "VE":
                    return global::Dorbeza.CosmosV2.CountryCode.Ve;
                case "VG":
                    return global::Dorbeza.CosmosV2.CountryCode.Vg;
                case "VI":
                    return global::Dorbeza.CosmosV2.CountryCode.Vi;
                case "VN":
                    return global::Dorbeza.CosmosV2.CountryCode.Vn;
                case "VU":
                    return global::Dorbeza.CosmosV2.CountryCode.Vu;
                case "WF":
                    return global::Dorbeza.CosmosV2.CountryCode.Wf;
                case "WS":
                    return global::Dorbeza.CosmosV2.CountryCode.Ws;
                case "XK":
                    return global::Dorbeza.CosmosV2.CountryCode.Xk;
                case "YE":
                    return global::Dorbeza.CosmosV2.CountryCode.Ye;
                case "YT":
                    return global::Dorbeza.CosmosV2.CountryCode.Yt;
                case "ZA":
                    return global::Dorbeza.CosmosV2.CountryCode.Za;
                case "ZM":
                    return global::Dorbeza.CosmosV2.CountryCode.Zm;
                case "ZW":
                    return global::Dorbeza.CosmosV2.CountryCode.Zw;
                default:
                    throw new global::StrawberryShake.GraphQLClientException($"String value '{serializedValue}' can't be converted to enum {nameof(global::Dorbeza.CosmosV2.CountryCode)}");
            }
        }

        public System.Object Format(System.Object runtimeValue)
        {
            if (runtimeValue is global::Dorbeza.CosmosV2.CountryCode enumValue)
            {
                switch (enumValue)
                {
                    case global::Dorbeza.CosmosV2.CountryCode.Ad: return "AD";
                    case global::Dorbeza.CosmosV2.CountryCode.Ae: return "AE";
                    case global::Dorbeza.CosmosV2.CountryCode.Af: return "AF";
                    case global::Dorbeza.CosmosV2.CountryCode.Ag: return "AG";
                    case global::Dorbeza.CosmosV2.CountryCode.Ai: return "AI";
                    case global::Dorbeza.CosmosV2.CountryCode.Al: return "AL";
                    case global::Dorbeza.CosmosV2.CountryCode.Am: return "AM";
                    case global::Dorbeza.CosmosV2.CountryCode.Ao: return "AO";
                    case global::Dorbeza.CosmosV2.CountryCode.Aq: return "AQ";
                    case global::Dorbeza.CosmosV2.CountryCode.Ar: return "AR";
                    case global::Dorbeza.CosmosV2.CountryCode.As: return "AS";
                    case global::Dorbeza.CosmosV2.CountryCode.At: return "AT";
                    case global::Dorbeza.CosmosV2.CountryCode.Au: return "AU";
                    case global::Dorbeza.CosmosV2.CountryCode.Aw: return "AW";
                    case global::Dorbeza.CosmosV2.CountryCode.Ax: return "AX";
                    case global::Dorbeza.CosmosV2.CountryCode.Az: return "AZ";
                    case global::Dorbeza.CosmosV2.CountryCode.Ba: return "BA";
                    case global::Dorbeza.CosmosV2.CountryCode.Bb: return "BB";
                    case global::Dorbeza.CosmosV2.CountryCode.Bd: return "BD";
                    case global::Dorbeza.CosmosV2.CountryCode.Be: return "BE";
                    case global::Dorbeza.CosmosV2.CountryCode.Bf: return "BF";
                    case global::Dorbeza.CosmosV2.CountryCode.Bg: return "BG";
                    case global::Dorbeza.CosmosV2.CountryCode.Bh: return "BH";
                    case global::Dorbeza.CosmosV2.CountryCode.Bi: return "BI";
                    case global::Dorbeza.CosmosV2.CountryCode.Bj: return "BJ";
                    case global::Dorbeza.CosmosV2.CountryCode.Bl: return "BL";
                    case global::Dorbeza.CosmosV2.CountryCode.Bm: return "BM";
                    case global::Dorbeza.CosmosV2.CountryCode.Bn: return "BN";
                    case global::Dorbeza.CosmosV2.CountryCode.Bo: return "BO";
                    case global::Dorbeza.CosmosV2.CountryCode.Bq: return "BQ";
                    case global::Dorbeza.CosmosV2.CountryCode.Br: return "BR";
                    case global::Dorbeza.CosmosV2.CountryCode.Bs: return "BS";
                    case global::Dorbeza.CosmosV2.CountryCode.Bt: return "BT";
                    case global::Dorbeza.CosmosV2.CountryCode.Bv: return "BV";
                    case global::Dorbeza.CosmosV2.CountryCode.Bw: return "BW";
                    case global::Dorbeza.CosmosV2.CountryCode.By: return "BY";
                    case global::Dorbeza.CosmosV2.CountryCode.Bz: return "BZ";
                    case global::Dorbeza.CosmosV2.CountryCode.Ca: return "CA";
                    case global::Dorbeza.CosmosV2.CountryCode.Cc: return "CC";
                    case global::Dorbeza.CosmosV2.CountryCode.Cd: return "CD";
                    case global::Dorbeza.CosmosV2.CountryCode.Cf: return "CF";
                    case global::Dorbeza.CosmosV2.CountryCode.Cg: return "CG";
                    case global::Dorbeza.CosmosV2.CountryCode.Ch: return "CH";
                    case global::Dorbeza.CosmosV2.CountryCode.Ci: return "CI";
                    case global::Dorbeza.CosmosV2.CountryCode.Ck: return "CK";
                    case global::Dorbeza.CosmosV2.CountryCode.Cl: return "CL";
                    case global::Dorbeza.CosmosV2.CountryCode.Cm: return "CM";
                    case global::Dorbeza.CosmosV2.CountryCode.Cn: return "CN";
                    case global::Dorbeza.CosmosV2.CountryCode.Co: return "CO";
                    case global::Dorbeza.CosmosV2.CountryCode.Cr: return "CR";
                    case global::Dorbeza.CosmosV2.CountryCode.Cu: return "CU";
                    case global::Dorbeza.CosmosV2.CountryCode.Cv: return "CV";
                    case global::Dorbeza.CosmosV2.CountryCode.Cw: return "CW";
                    case global::Dorbeza.CosmosV2.CountryCode.Cx: return "CX";
                    case global::Dorbeza.CosmosV2.CountryCode.Cy: return "CY";
                    case global::Dorbeza.CosmosV2.CountryCode.Cz: return "CZ";
                    case global::Dorbeza.CosmosV2.CountryCode.De: return "DE";
                    case global::Dorbeza.CosmosV2.CountryCode.Dj: return "DJ";
                    case global::Dorbeza.CosmosV2.CountryCode.Dk: return "DK";
                    case global::Dorbeza.CosmosV2.CountryCode.Dm: return "DM";
                    case global::Dorbeza.CosmosV2.CountryCode.Do: return "DO";
                    case global::Dorbeza.CosmosV2.CountryCode.Dz: return "DZ";
                    case global::Dorbeza.CosmosV2.CountryCode.Ec: return "EC";
                    case global::Dorbeza.CosmosV2.CountryCode.Ee: return "EE";
                    case global::Dorbeza.CosmosV2.CountryCode.Eg: return "EG";
                    case global::Dorbeza.CosmosV2.CountryCode.Eh: return "EH";
                    case global::Dorbeza.CosmosV2.CountryCode.Er: return "ER";
                    case global::Dorbeza.CosmosV2.CountryCode.Es: return "ES";
                    case global::Dorbeza.CosmosV2.CountryCode.Et: return "ET";
                    case global::Dorbeza.CosmosV2.CountryCode.Fi: return "FI";
                    case global::Dorbeza.CosmosV2.CountryCode.Fj: return "FJ";
                    case global::Dorbeza.CosmosV2.CountryCode.Fk: return "FK";
                    case global::Dorbeza.CosmosV2.CountryCode.Fm: return "FM";
                    case global::Dorbeza.CosmosV2.CountryCode.Fo: return "FO";
                    case global::Dorbeza.CosmosV2.CountryCode.Fr: return "FR";
                    case global::Dorbeza.CosmosV2.CountryCode.Ga: return "GA";
                    case global::Dorbeza.CosmosV2.CountryCode.Gb: return "GB";
                    case global::Dorbeza.CosmosV2.CountryCode.Gd: return "GD";
                    case global::Dorbeza.CosmosV2.CountryCode.Ge: return "GE";
                    case global::Dorbeza.CosmosV2.CountryCode.Gf: return "GF";
                    case global::Dorbeza.CosmosV2.CountryCode.Gg: return "GG";
                    case global::Dorbeza.CosmosV2.CountryCode.Gh: return "GH";
                    case global::Dorbeza.CosmosV2.CountryCode.Gi: return "GI";
                    case global::Dorbeza.CosmosV2.CountryCode.Gl: return "GL";
                    case global::Dorbeza.CosmosV2.CountryCode.Gm: return "GM";
                    case global::Dorbeza.CosmosV2.CountryCode.Gn: return "GN";
                    case global::Dorbeza.CosmosV2.CountryCode.Gp: return "GP";
                    case global::Dorbeza.CosmosV2.CountryCode.Gq: return "GQ";
                    case global::Dorbeza.CosmosV2.CountryCode.Gr: return "GR";
                    case global::Dorbeza.CosmosV2.CountryCode.Gs: return "GS";
                    case global::Dorbeza.CosmosV2.CountryCode.Gt: return "GT";
                    case global::Dorbeza.CosmosV2.CountryCode.Gu: return "GU";
                    case global::Dorbeza.CosmosV2.CountryCode.Gw: return "GW";
                    case global::Dorbeza.CosmosV2.CountryCode.Gy: return "GY";
                    case global::Dorbeza.CosmosV2.CountryCode.Hk: return "HK";
                    case global::Dorbeza.CosmosV2.CountryCode.Hm: return "HM";
                    case global::Dorbeza.CosmosV2.CountryCode.Hn: return "HN";
                    case global::Dorbeza.CosmosV2.CountryCode.Hr: return "HR";
                    case global::Dorbeza.CosmosV2.CountryCode.Ht: return "HT";
                    case global::Dorbeza.CosmosV2.CountryCode.Hu: return "HU";
                    case global::Dorbeza.CosmosV2.CountryCode.Id: return "ID";
                    case global::Dorbeza.CosmosV2.CountryCode.Ie: return "IE";
                    case global::Dorbeza.CosmosV2.CountryCode.Il: return "IL";
                    case global::Dorbeza.CosmosV2.CountryCode.Im: return "IM";
                    case global::Dorbeza.CosmosV2.CountryCode.In: return "IN";
                    case global::Dorbeza.CosmosV2.CountryCode.Io: return "IO";
                    case global::Dorbeza.CosmosV2.CountryCode.Iq: return "IQ";
                    case global::Dorbeza.CosmosV2.CountryCode.Ir: return "IR";
                    case global::Dorbeza.CosmosV2.CountryCode.Is: return "IS";
                    case global::Dorbeza.CosmosV2.CountryCode.It: return "IT";
                    case global::Dorbeza.CosmosV2.CountryCode.Je: return "JE";
                    case global::Dorbeza.CosmosV2.CountryCode.Jm: return "JM";
                    case global::Dorbeza.CosmosV2.CountryCode.Jo: return "JO";
                    case global::Dorbeza.CosmosV2.CountryCode.Jp: return "JP";
                    case global::Dorbeza.CosmosV2.CountryCode.Ke: return "KE";
                    case global::Dorbeza.CosmosV2.CountryCode.Kg: return "KG";
                    case global::Dorbeza.CosmosV2.CountryCode.Kh: return "KH";
                    case global::Dorbeza.CosmosV2.CountryCode.Ki: return "KI";
                    case global::Dorbeza.CosmosV2.CountryCode.Km: return "KM";
                    case global::Dorbeza.CosmosV2.CountryCode.Kn: return "KN";
                    case global::Dorbeza.CosmosV2.CountryCode.Kp: return "KP";
                    case global::Dorbeza.CosmosV2.CountryCode.Kr: return "KR";
                    case global::Dorbeza.CosmosV2.CountryCode.Kw: return "KW";
                    case global::Dorbeza.CosmosV2.CountryCode.Ky: return "KY";
                    case global::Dorbeza.CosmosV2.CountryCode.Kz: return "KZ";
                    case global::Dorbeza.CosmosV2.CountryCode.La: return "LA";
                    case global::Dorbeza.CosmosV2.CountryCode.Lb: return "LB";
                    case global::Dorbeza.CosmosV2.CountryCode.Lc: return "LC";
                    case global::Dorbeza.CosmosV2.CountryCode.Li: return "LI";
                    case global::Dorbeza.CosmosV2.CountryCode.Lk: return "LK";
                    case global::Dorbeza.CosmosV2.CountryCode.Lr: return "LR";
                    case global::Dorbeza.CosmosV2.CountryCode.Ls: return "LS";
                    case global::Dorbeza.CosmosV2.CountryCode.Lt: return "LT";
                    case global::Dorbeza.CosmosV2.CountryCode.Lu: return "LU";
                    case global::Dorbeza.CosmosV2.CountryCode.Lv: return "LV";
                    case global::Dorbeza.CosmosV2.CountryCode.Ly: return "LY";
                    case global::Dorbeza.CosmosV2.CountryCode.Ma: return "MA";
                    case global::Dorbeza.CosmosV2.CountryCode.Mc: return "MC";
                    case global::Dorbeza.CosmosV2.CountryCode.Md: return "MD";
                    case global::Dorbeza.CosmosV2.CountryCode.Me: return "ME";
                    case global::Dorbeza.CosmosV2.CountryCode.Mf: return "MF";
                    case global::Dorbeza.CosmosV2.CountryCode.Mg: return "MG";
                    case global::Dorbeza.CosmosV2.CountryCode.Mh: return "MH";
                    case global::Dorbeza.CosmosV2.CountryCode.Mk: return "MK";
                    case global::Dorbeza.CosmosV2.CountryCode.Ml: return "ML";
                    case global::Dorbeza.CosmosV2.CountryCode.Mm: return "MM";
                    case global::Dorbeza.CosmosV2.CountryCode.Mn: return "MN";
                    case global::Dorbeza.CosmosV2.CountryCode.Mo: return "MO";
                    case global::Dorbeza.CosmosV2.CountryCode.Mp: return "MP";
                    case global::Dorbeza.CosmosV2.CountryCode.Mq: return "MQ";
                    case global::Dorbeza.CosmosV2.CountryCode.Mr: return "MR";
                    case global::Dorbeza.CosmosV2.CountryCode.Ms: return "MS";
                    case global::Dorbeza.CosmosV2.CountryCode.Mt: return "MT";
                    case global::Dorbeza.CosmosV2.CountryCode.Mu: return "MU";
                    case global::Dorbeza.CosmosV2.CountryCode.Mv: return "MV";
                    case global::Dorbeza.CosmosV2.CountryCode.Mw: return "MW";
                    case global::Dorbeza.CosmosV2.CountryCode.Mx: return "MX";
                    case global::Dorbeza.CosmosV2.CountryCode.My: return "MY";
                    case global::Dorbeza.CosmosV2.CountryCode.Mz: return "MZ";
                    case global::Dorbeza.CosmosV2.CountryCode.Na: return "NA";
                    case global::Dorbeza.CosmosV2.CountryCode.Nc: return "NC";
                    case global::Dorbeza.CosmosV2.CountryCode.Ne: return "NE";
                    case global::Dorbeza.CosmosV2.CountryCode.Nf: return "NF";
                    case global::Dorbeza.CosmosV2.CountryCode.Ng: return "NG";
                    case global::Dorbeza.CosmosV2.CountryCode.Ni: return "NI";
                    case global::Dorbeza.CosmosV2.CountryCode.Nl: return "NL";
                    case global::Dorbeza.CosmosV2.CountryCode.No: return "NO";
                    case global::Dorbeza.CosmosV2.CountryCode.Np: return "NP";
                    case global::Dorbeza.CosmosV2.CountryCode.Nr: return "NR";
                    case global::Dorbeza.CosmosV2.CountryCode.Nu: return "NU";
                    case global::Dorbeza.CosmosV2.CountryCode.Nz: return "NZ";
                    case global::Dorbeza.CosmosV2.CountryCode.Om: return "OM";
                    case global::Dorbeza.CosmosV2.CountryCode.Pa: return "PA";
                    case global::Dorbeza.CosmosV2.CountryCode.Pe: return "PE";
                    case global::Dorbeza.CosmosV2.CountryCode.Pf: return "PF";
                    case global::Dorbeza.CosmosV2.CountryCode.Pg: return "PG";
                    case global::Dorbeza.CosmosV2.CountryCode.Ph: return "PH";
                    case global::Dorbeza.CosmosV2.CountryCode.Pk: return "PK";
                    case global::Dorbeza.CosmosV2.CountryCode.Pl: return "PL";
                    case global::Dorbeza.CosmosV2.CountryCode.Pm: return "PM";
                    case global::Dorbeza.CosmosV2.CountryCode.Pn: return "PN";
                    case global::Dorbeza.CosmosV2.CountryCode.Pr: return "PR";
                    case global::Dorbeza.CosmosV2.CountryCode.Ps: return "PS";
                    case global::Dorbeza.CosmosV2.CountryCode.Pt: return "PT";
                    case global::Dorbeza.CosmosV2.CountryCode.Pw: return "PW";
                    case global::Dorbeza.CosmosV2.CountryCode.Py: return "PY";
                    case global::Dorbeza.CosmosV2.CountryCode.Qa: return "QA";
                    case global::Dorbeza.CosmosV2.CountryCode.Re: return "RE";
                    case global::Dorbeza.CosmosV2.CountryCode.Ro: return "RO";
                    case global::Dorbeza.CosmosV2.CountryCode.Rs: return "RS";
                    case global::Dorbeza.CosmosV2.CountryCode.Ru: return "RU";
                    case global::Dorbeza.CosmosV2.CountryCode.Rw: return "RW";
                    case global::Dorbeza.CosmosV2.CountryCode.Sa: return "SA";
                    case global::Dorbeza.CosmosV2.CountryCode.Sb: return "SB";
                    case global::Dorbeza.CosmosV2.CountryCode.Sc: return "SC";
                    case global::Dorbeza.CosmosV2.CountryCode.Sd: return "SD";
                    case global::Dorbeza.CosmosV2.CountryCode.Se: return "SE";
                    case global::Dorbeza.CosmosV2.CountryCode.Sg: return "SG";
                    case global::Dorbeza.CosmosV2.CountryCode.Sh: return "SH";
                    case global::Dorbeza.CosmosV2.CountryCode.Si: return "SI";
                    case global::Dorbeza.CosmosV2.CountryCode.Sj: return "SJ";
                    case global::Dorbeza.CosmosV2.CountryCode.Sk: return "SK";
                    case global::Dorbeza.CosmosV2.CountryCode.Sl: return "SL";
                    case global::Dorbeza.CosmosV2.CountryCode.Sm: return "SM";
                    case global::Dorbeza.CosmosV2.CountryCode.Sn: return "SN";
                    case global::Dorbeza.CosmosV2.CountryCode.So: return "SO";
                    case global::Dorbeza.CosmosV2.CountryCode.Sr: return "SR";
                    case global::Dorbeza.CosmosV2.CountryCode.Ss: return "SS";
                    case global::Dorbeza.CosmosV2.CountryCode.St: return "ST";
                    case global::Dorbeza.CosmosV2.CountryCode.Sv: return "SV";
                    case global::Dorbeza.CosmosV2.CountryCode.Sx: return "SX";
                    case global::Dorbeza.CosmosV2.CountryCode.Sy: return "SY";
                    case global::Dorbeza.CosmosV2.CountryCode.Sz: return "SZ";
                    case global::Dorbeza.CosmosV2.CountryCode.Tc: return "TC";
                    case global::Dorbeza.CosmosV2.CountryCode.Td: return "TD";
                    case global::Dorbeza.CosmosV2.CountryCode.Tf: return "TF";
                    case global::Dorbeza.CosmosV2.CountryCode.Tg: return "TG";
                    case global::Dorbeza.CosmosV2.CountryCode.Th: return "TH";
                    case global::Dorbeza.CosmosV2.CountryCode.Tj: return "TJ";
                    case global::Dorbeza.CosmosV2.CountryCode.Tk: return "TK";
                    case global::Dorbeza.CosmosV2.CountryCode.Tl: return "TL";
                    case global::Dorbeza.CosmosV2.CountryCode.Tm: return "TM";
                    case global::Dorbeza.CosmosV2.CountryCode.Tn: return "TN";
                    case global::Dorbeza.CosmosV2.CountryCode.To: return "TO";
                    case global::Dorbeza.CosmosV2.CountryCode.Tr: return "TR";
                    case global::Dorbeza.CosmosV2.CountryCode.Tt: return "TT";
                    case global::Dorbeza.CosmosV2.CountryCode.Tv: return "TV";
                    case global::Dorbeza.CosmosV2.CountryCode.Tw: return "TW";
                    case global::Dorbeza.CosmosV2.CountryCode.Tz: return "TZ";
                    case global::Dorbeza.CosmosV2.CountryCode.Ua: return "UA";
                    case global::Dorbeza.CosmosV2.CountryCode.Ug: return "UG";
                    case global::Dorbeza.CosmosV2.CountryCode.Um: return "UM";
                    case global::Dorbeza.CosmosV2.CountryCode.Us: return "US";
                    case global::Dorbeza.CosmosV2.CountryCode.Uy: return "UY";
                    case global::Dorbeza.CosmosV2.CountryCode.Uz: return "UZ";
                    case global::Dorbeza.CosmosV2.CountryCode.Va: return "VA";
                    case global::Dorbeza.CosmosV2.CountryCode.Vc: return "VC";
                    case global::Dorbeza.CosmosV2.CountryCode.Ve: return "VE";
                    case global::Dorbeza.CosmosV2.CountryCode.Vg: return "VG";
                    case global::Dorbeza.CosmosV2.CountryCode.Vi: return "VI";
                    case global::Dorbeza.CosmosV2.CountryCode.Vn: return "VN";
                    case global::Dorbeza.CosmosV2.CountryCode.Vu: return "VU";
                    case global::Dorbeza.CosmosV2.CountryCode.Wf: return "WF";
                    case global::Dorbeza.CosmosV2.CountryCode.Ws: return "WS";
                    case global::Dorbeza.CosmosV2.CountryCode.Xk: return "XK";
                    case global::Dorbeza.CosmosV2.CountryCode.Ye: return "YE";
                    case global::Dorbeza.CosmosV2.CountryCode.Yt: return "YT";
                    case global::Dorbeza.CosmosV2.CountryCode.Za: return "ZA";
                    case global::Dorbeza.CosmosV2.CountryCode.Zm: return "ZM";
                    case global::Dorbeza.CosmosV2.CountryCode.Zw: return "ZW";
                }
            }

            throw new global::StrawberryShake.GraphQLClientException($"Enum {nameof(global::Dorbeza.CosmosV2.CountryCode)} value '{runtimeValue}' can't be converted to string");
        }
    }
}
