/*
 * Turns a country table kept as JSON text in a static string into CountryCode objects, either the
 * whole list or one entry found by its two-letter code. Both methods share one static array that
 * starts as null and is filled the first time either method runs. After that it is reused for the
 * life of the process. The single-entry lookup fills that array through the full-list method when
 * needed, so callers can use either method first without any set-up call. For example, asking for
 * "ad" fills the array if needed, upper-cases the code to "AD" and returns the entry whose Nombre
 * is "Andorra".
 */
using System;
using System.Linq;

namespace RalvaVik
{
    /// <summary>
    /// Holds a fixed country list as embedded JSON and serves it as CountryCode objects, either all
    /// of them or a single entry looked up by its two-letter code.
    /// </summary>
    internal static class CountryManager
    {
        /// <summary>
        /// Stays null until the first call to either method fills it from the embedded text; after
        /// that it is never reset.
        /// </summary>
        private static CountryCode[] countryCodes = null;
        /// <summary>
        /// Each entry carries a two-letter Id, a three-letter Alpha3, a three-digit Number3 kept as
        /// a string so leading zeros survive (for example "020" and "004"), a dialling Prefijo
        /// without a leading plus, and a display name in Nombre. Several entries have an empty
        /// Prefijo, and many different entries share Prefijo "1", so the prefix cannot be used to
        /// find a single country. All Id values here are upper case, which is what the
        /// case-insensitive lookup depends on. Editing this text must keep it valid JSON with
        /// doubled quotes, because the verbatim string turns each "" into one quote character.
        /// </summary>
        private static string countryCodesJsonString = @"
[
    {
        ""Id"": ""AD"",
        ""Alpha3"": ""AND"",
        ""Number3"": ""020"",
        ""Prefijo"": ""376"",
        ""Nombre"": ""Andorra""
    },
    {
        ""Id"": ""AE"",
        ""Alpha3"": ""ARE"",
        ""Number3"": ""784"",
        ""Prefijo"": ""971"",
        ""Nombre"": ""United Arab Emirates (the)""
    },
    {
        ""Id"": ""AF"",
        ""Alpha3"": ""AFG"",
        ""Number3"": ""004"",
        ""Prefijo"": ""93"",
        ""Nombre"": ""Afghanistan""
    },
    {
        ""Id"": ""AG"",
        ""Alpha3"": ""ATG"",
        ""Number3"": ""028"",
        ""Prefijo"": ""1"",
        ""Nombre"": ""Antigua and Barbuda""
    },
    {
        ""Id"": ""AI"",
        ""Alpha3"": ""AIA"",
        ""Number3"": ""660"",
        ""Prefijo"": ""1"",
        ""Nombre"": ""Anguilla""
    },
    {
        ""Id"": ""AL"",
        ""Alpha3"": ""ALB"",
        ""Number3"": ""008"",
        ""Prefijo"": ""355"",
        ""Nombre"": ""Albania""
    },
    {
        ""Id"": ""AM"",
        ""Alpha3"": ""ARM"",
        ""Number3"": ""051"",
        ""Prefijo"": ""374"",
        ""Nombre"": ""Armenia""
    },
    {
        ""Id"": ""AN"",
        ""Alpha3"": ""ANT"",
        ""Number3"": ""530"",
        ""Prefijo"": ""599"",
        ""Nombre"": ""Netherlands Antilles""
    },
    {
        ""Id"": ""AO"",
        ""Alpha3"": ""AGO"",
        ""Number3"": ""024"",
        ""Prefijo"": ""244"",
        ""Nombre"": ""Angola""
    },
    {
        ""Id"": ""AQ"",
        ""Alpha3"": ""ATA"",
        ""Number3"": ""010"",
        ""Prefijo"": """",
        ""Nombre"": ""Antarctica""
    },
    {
        ""Id"": ""AR"",
        ""Alpha3"": ""ARG"",
        ""Number3"": ""032"",
        ""Prefijo"": ""54"",
        ""Nombre"": ""Argentina""
    },
    {
        ""Id"": ""AS"",
        ""Alpha3"": ""ASM"",
        ""Number3"": ""016"",
        ""Prefijo"": ""1"",
        ""Nombre"": ""American Samoa""
    },
    {
        ""Id"": ""AT"",
        ""Alpha3"": ""AUT"",
        ""Number3"": ""040"",
        ""Prefijo"": ""43"",
        ""Nombre"": ""Austria""
    },
    {
        ""Id"": ""AU"",
        ""Alpha3"": ""AUS"",
        ""Number3"": ""036"",
        ""Prefijo"": ""61"",
        ""Nombre"": ""Australia""
    },
    {
        ""Id"": ""AW"",
        ""Alpha3"": ""ABW"",
        ""Number3"": ""533"",
        ""Prefijo"": ""297"",
        ""Nombre"": ""Aruba""
    },
    {
        ""Id"": ""AZ"",
        ""Alpha3"": ""AZE"",
        ""Number3"": ""031"",
        ""Prefijo"": ""994"",
        ""Nombre"": ""Azerbaijan""
    },
    {
        ""Id"": ""BA"",
        ""Alpha3"": ""BIH"",
        ""Number3"": ""070"",
        ""Prefijo"": ""387"",
        ""Nombre"": ""Bosnia and Herzegovina""
    },
    {
        ""Id"": ""BB"",
        ""Alpha3"": ""BRB"",
        ""Number3"": ""052"",
        ""Prefijo"": ""1"",
        ""Nombre"": ""Barbados""
    },
    {
        ""Id"": ""BD"",
        ""Alpha3"": ""BGD"",
        ""Number3"": ""050"",
        ""Prefijo"": ""880"",
        ""Nombre"": ""Bangladesh""
    },
    {
        ""Id"": ""BE"",
        ""Alpha3"": ""BEL"",
        ""Number3"": ""056"",
        ""Prefijo"": ""32"",
        ""Nombre"": ""Belgium""
    },
    {
        ""Id"": ""BF"",
        ""Alpha3"": ""BFA"",
        ""Number3"": ""854"",
        ""Prefijo"": ""226"",
        ""Nombre"": ""Burkina Faso""
    },
    {
        ""Id"": ""BG"",
        ""Alpha3"": ""BGR"",
        ""Number3"": ""100"",
        ""Prefijo"": ""359"",
        ""Nombre"": ""Bulgaria""
    },
    {
        ""Id"": ""BH"",
        ""Alpha3"": ""BHR"",
        ""Number3"": ""048"",
        ""Prefijo"": ""973"",
        ""Nombre"": ""Bahrain""
    },
    {
        ""Id"": ""BI"",
        ""Alpha3"": ""BDI"",
        ""Number3"": ""108"",
        ""Prefijo"": ""257"",
        ""Nombre"": ""Burundi""
    },
    {
        ""Id"": ""BJ"",
        ""Alpha3"": ""BEN"",
        ""Number3"": ""204"",
        ""Prefijo"": ""229"",
        ""Nombre"": ""Benin""
    },
    {
        ""Id"": ""BM"",
        ""Alpha3"": ""BMU"",
        ""Number3"": ""060"",
        ""Prefijo"": ""1"",
        ""Nombre"": ""Bermuda""
    },
    {
        ""Id"": ""BN"",
        ""Alpha3"": ""BRN"",
        ""Number3"": ""096"",
        ""Prefijo"": ""673"",
        ""Nombre"": ""Brunei Darussalam""
    },
    {
        ""Id"": ""BO"",
        ""Alpha3"": ""BOL"",
        ""Number3"": ""068"",
        ""Prefijo"": ""591"",
        ""Nombre"": ""Bolivia (Plurinational State of)""
    },
    {
        ""Id"": ""BR"",
        ""Alpha3"": ""BRA"",
        ""Number3"": ""076"",
        ""Prefijo"": ""55"",
        ""Nombre"": ""Brazil""
    },
    {
        ""Id"": ""BS"",
        ""Alpha3"": ""BHS"",
        ""Number3"": ""044"",
        ""Prefijo"": ""1"",
        ""Nombre"": ""Bahamas (the)""
    },
    {
        ""Id"": ""BT"",
        ""Alpha3"": ""BTN"",
        ""Number3"": ""064"",
        ""Prefijo"": ""975"",
        ""Nombre"": ""Bhutan""
    },
    {
        ""Id"": ""BV"",
        ""Alpha3"": ""BVT"",
        ""Number3"": ""074"",
        ""Prefijo"": """",
        ""Nombre"": ""Bouvet Island""
    },
    {
        ""Id"": ""BW"",
        ""Alpha3"": ""BWA"",
        ""Number3"": ""072"",
        ""Prefijo"": ""267"",
        ""Nombre"": ""Botswana""
    },
    {
        ""Id"": ""BY"",
        ""Alpha3"": ""BLR"",
        ""Number3"": ""112"",
        ""Prefijo"": ""375"",
        ""Nombre"": ""Belarus""
    },
    {
        ""Id"": ""BZ"",
        ""Alpha3"": ""BLZ"",
        ""Number3"": ""084"",
        ""Prefijo"": ""501"",
        ""Nombre"": ""Belize""
    },
    {
        ""Id"": ""CA"",
        ""Alpha3"": ""CAN"",
        ""Number3"": ""124"",
        ""Prefijo"": ""1"",
        ""Nombre"": ""Canada""
    },
    {
        ""Id"": ""CC"",
        ""Alpha3"": ""CCK"",
        ""Number3"": ""166"",
        ""Prefijo"": ""61"",
        ""Nombre"": ""Cocos (Keeling) Islands (the)""
    },
    {
        ""Id"": ""CF"",
        ""Alpha3"": ""CAF"",
        ""Number3"": ""140"",
        ""Prefijo"": ""236"",
        ""Nombre"": ""Central African Republic (the)""
    },
    {
        ""Id"": ""CG"",
        ""Alpha3"": ""COG"",
        ""Number3"": ""178"",
        ""Prefijo"": ""242"",
        ""Nombre"": ""Congo (the)""
    },
    {
        ""Id"": ""CH"",
        ""Alpha3"": ""CHE"",
        ""Number3"": ""756"",
        ""Prefijo"": ""41"",
        ""Nombre"": ""Switzerland""
    },
    {
        ""Id"": ""CI"",
        ""Alpha3"": ""CIV"",
        ""Number3"": ""384"",
        ""Prefijo"": ""225"",
        ""Nombre"": ""Côte d'Ivoire""
    },
    {
        ""Id"": ""CK"",
        ""Alpha3"": ""COK"",
        ""Number3"": ""184"",
        ""Prefijo"": ""682"",
        ""Nombre"": ""Cook Islands (the)""
    },
    {
        ""Id"": ""CL"",
        ""Alpha3"": ""CHL"",
        ""Number3"": ""152"",
        ""Prefijo"": ""56"",
        ""Nombre"": ""Chile""
    },
    {
        ""Id"": ""CM"",
        ""Alpha3"": ""CMR"",
        ""Number3"": ""120"",
        ""Prefijo"": ""237"",
        ""Nombre"": ""Cameroon""
    },
    {
        ""Id"": ""CN"",
        ""Alpha3"": ""CHN"",
        ""Number3"": ""156"",
        ""Prefijo"": ""86"",
        ""Nombre"": ""China""
    },
    {
        ""Id"": ""CO"",
        ""Alpha3"": ""COL"",
        ""Number3"": ""170"",
        ""Prefijo"": ""57"",
        ""Nombre"": ""Colombia""
    },
    {
        ""Id"": ""CR"",
        ""Alpha3"": ""CRI"",
        ""Number3"": ""188"",
        ""Prefijo"": ""506"",
        ""Nombre"": ""Costa Rica""
    },
    {
        ""Id"": ""CU"",
        ""Alpha3"": ""CUB"",
        ""Number3"": ""192"",
        ""Prefijo"": ""53"",
        ""Nombre"": ""Cuba""
    },
    {
        ""Id"": ""CV"",
        ""Alpha3"": ""CPV"",
        ""Number3"": ""132"",
        ""Prefijo"": ""238"",
        ""Nombre"": ""Cabo Verde""
    },
    {
        ""Id"": ""CX"",
        ""Alpha3"": ""CXR"",
        ""Number3"": ""162"",
        ""Prefijo"": ""61"",
        ""Nombre"": ""Christmas Island""
    },
    {
        ""Id"": ""CY"",
        ""Alpha3"": ""CYP"",
        ""Number3"": ""196"",
        ""Prefijo"": ""357"",
        ""Nombre"": ""Cyprus""
    },
    {
        ""Id"": ""CZ"",
        ""Alpha3"": ""CZE"",
        ""Number3"": ""203"",
        ""Prefijo"": ""420"",
        ""Nombre"": ""Czechia""
    },
    {
        ""Id"": ""DE"",
        ""Alpha3"": ""DEU"",
        ""Number3"": ""276"",
        ""Prefijo"": ""49"",
        ""Nombre"": ""Germany""
    },
    {
        ""Id"": ""DJ"",
        ""Alpha3"": ""DJI"",
        ""Number3"": ""262"",
        ""Prefijo"": ""253"",
        ""Nombre"": ""Djibouti""
    },
    {
        ""Id"": ""DK"",
        ""Alpha3"": ""DNK"",
        ""Number3"": ""208"",
        ""Prefijo"": ""45"",
        ""Nombre"": ""Denmark""
    },
    {
        ""Id"": ""DM"",
        ""Alpha3"": ""DMA"",
        ""Number3"": ""212"",
        ""Prefijo"": ""1"",
        ""Nombre"": ""Dominica""
    },
    {
        ""Id"": ""DO"",
        ""Alpha3"": ""DOM"",
        ""Number3"": ""214"",
        ""Prefijo"": ""1"",
        ""Nombre"": ""Dominican Republic (the)""
    },
    {
        ""Id"": ""DZ"",
        ""Alpha3"": ""DZA"",
        ""Number3"": ""012"",
        ""Prefijo"": ""213"",
        ""Nombre"": ""Algeria""
    },
    {
        ""Id"": ""EC"",
        ""Alpha3"": ""ECU"",
        ""Number3"": ""218"",
        ""Prefijo"": ""593"",
        ""Nombre"": ""Ecuador""
    },
    {
        ""Id"": ""EE"",
        ""Alpha3"": ""EST"",
        ""Number3"": ""233"",
        ""Prefijo"": ""372"",
        ""Nombre"": ""Estonia""
    },
    {
        ""Id"": ""EG"",
        ""Alpha3"": ""EGY"",
        ""Number3"": ""818"",
        ""Prefijo"": ""20"",
        ""Nombre"": ""Egypt""
    },
    {
        ""Id"": ""EH"",
        ""Alpha3"": ""ESH"",
        ""Number3"": ""732"",
        ""Prefijo"": """",
        ""Nombre"": ""Western Sahara""
    },
    {
        ""Id"": ""ER"",
        ""Alpha3"": ""ERI"",
        ""Number3"": ""232"",
        ""Prefijo"": ""291"",
        ""Nombre"": ""Eritrea""
    },
    {
        ""Id"": ""ES"",
        ""Alpha3"": ""ESP"",
        ""Number3"": ""724"",
        ""Prefijo"": ""34"",
        ""Nombre"": ""Spain""
    },
    {
        ""Id"": ""ET"",
        ""Alpha3"": ""ETH"",
        ""Number3"": ""231"",
        ""Prefijo"": ""251"",
        ""Nombre"": ""Ethiopia""
    },
    {
        ""Id"": ""FI"",
        ""Alpha3"": ""FIN"",
        ""Number3"": ""246"",
        ""Prefijo"": ""358"",
        ""Nombre"": ""Finland""
    },
    {
        ""Id"": ""FJ"",
        ""Alpha3"": ""FJI"",
        ""Number3"": ""242"",
        ""Prefijo"": ""679"",
        ""Nombre"": ""Fiji""
    },
    {
        ""Id"": ""FK"",
        ""Alpha3"": ""FLK"",
        ""Number3"": ""238"",
        ""Prefijo"": ""500"",
        ""Nombre"": ""Falkland Islands (the) [Malvinas]""
    },
    {
        ""Id"": ""FM"",
        ""Alpha3"": ""FSM"",
        ""Number3"": ""583"",
        ""Prefijo"": ""691"",
        ""Nombre"": ""Micronesia (Federated States of)""
    },
    {
        ""Id"": ""FO"",
        ""Alpha3"": ""FRO"",
        ""Number3"": ""234"",
        ""Prefijo"": ""298"",
        ""Nombre"": ""Faroe Islands (the)""
    },
    {
        ""Id"": ""FR"",
        ""Alpha3"": ""FRA"",
        ""Number3"": ""250"",
        ""Prefijo"": ""33"",
        ""Nombre"": ""France""
    },
    {
        ""Id"": ""FX"",
        ""Alpha3"": ""FXX"",
        ""Number3"": ""249"",
        ""Prefijo"": """",
        ""Nombre"": ""FRANCE, METROPOLITAN""
    },
    {
        ""Id"": ""GA"",
        ""Alpha3"": ""GAB"",
        ""Number3"": ""266"",
        ""Prefijo"": ""241"",
        ""Nombre"": ""Gabon""
    },
    {
        ""Id"": ""GB"",
        ""Alpha3"": ""GBR"",
        ""Number3"": ""826"",
        ""Prefijo"": ""44"",
        ""Nombre"": ""United Kingdom of Great Britain and Northern Ireland (the)""
    },
    {
        ""Id"": ""GD"",
        ""Alpha3"": ""GRD"",
        ""Number3"": ""308"",
        ""Prefijo"": ""1"",
        ""Nombre"": ""Grenada""
    },
    {
        ""Id"": ""GE"",
        ""Alpha3"": ""GEO"",
        ""Number3"": ""268"",
        ""Prefijo"": ""995"",
        ""Nombre"": ""Georgia""
    },
    {
        ""Id"": ""GF"",
        ""Alpha3"": ""GUF"",
        ""Number3"": ""254"",
        ""Prefijo"": ""594"",
        ""Nombre"": ""French Guiana""
    },
    {
        ""Id"": ""GH"",
        ""Alpha3"": ""GHA"",
        ""Number3"": ""288"",
        ""Prefijo"": ""233"",
        ""Nombre"": ""Ghana""
    },
    {
        ""Id"": ""GI"",
        ""Alpha3"": ""GIB"",
        ""Number3"": ""292"",
        ""Prefijo"": ""350"",
        ""Nombre"": ""Gibraltar""
    },
    {
        ""Id"": ""GL"",
        ""Alpha3"": ""GRL"",
        ""Number3"": ""304"",
        ""Prefijo"": ""299"",
        ""Nombre"": ""Greenland""
    },
    {
        ""Id"": ""GM"",
        ""Alpha3"": ""GMB"",
        ""Number3"": ""270"",
        ""Prefijo"": ""220"",
        ""Nombre"": ""Gambia (the)""
    },
    {
        ""Id"": ""GN"",
        ""Alpha3"": ""GIN"",
        ""Number3"": ""324"",
        ""Prefijo"": ""224"",
        ""Nombre"": ""Guinea""
    },
    {
        ""Id"": ""GP"",
        ""Alpha3"": ""GLP"",
        ""Number3"": ""312"",
        ""Prefijo"": ""590"",
        ""Nombre"": ""Guadeloupe""
    },
    {
        ""Id"": ""GQ"",
        ""Alpha3"": ""GNQ"",
        ""Number3"": ""226"",
        ""Prefijo"": ""240"",
        ""Nombre"": ""Equatorial Guinea""
    },
    {
        ""Id"": ""GR"",
        ""Alpha3"": ""GRC"",
        ""Number3"": ""300"",
        ""Prefijo"": ""30"",
        ""Nombre"": ""Greece""
    },
    {
        ""Id"": ""GS"",
        ""Alpha3"": ""SGS"",
        ""Number3"": ""239"",
        ""Prefijo"": """",
        ""Nombre"": ""South Georgia and the South Sandwich Islands""
    },
    {
        ""Id"": ""GT"",
        ""Alpha3"": ""GTM"",
        ""Number3"": ""320"",
        ""Prefijo"": ""502"",
        ""Nombre"": ""Guatemala""
    },
    {
        ""Id"": ""GU"",
        ""Alpha3"": ""GUM"",
        ""Number3"": ""316"",
        ""Prefijo"": ""1"",
        ""Nombre"": ""Guam""
    },
    {
        ""Id"": ""GW"",
        ""Alpha3"": ""GNB"",
        ""Number3"": ""624"",
        ""Prefijo"": ""245"",
        ""Nombre"": ""Guinea-Bissau""
    },
    {
        ""Id"": ""GY"",
        ""Alpha3"": ""GUY"",
        ""Number3"": ""328"",
        ""Prefijo"": ""592"",
        ""Nombre"": ""Guyana""
    },
    {
        ""Id"": ""HK"",
        ""Alpha3"": ""HKG"",
        ""Number3"": ""344"",
        ""Prefijo"": ""852"",
        ""Nombre"": ""Hong Kong""
    },
    {
        ""Id"": ""HM"",
        ""Alpha3"": ""HMD"",
        ""Number3"": ""334"",
        ""Prefijo"": """",
        ""Nombre"": ""Heard Island and McDonald Islands""
    },
    {
        ""Id"": ""HN"",
        ""Alpha3"": ""HND"",
        ""Number3"": ""340"",
        ""Prefijo"": ""504"",
        ""Nombre"": ""Honduras""
    },
    {
        ""Id"": ""HR"",
        ""Alpha3"": ""HRV"",
        ""Number3"": ""191"",
        ""Prefijo"": ""385"",
        ""Nombre"": ""Croatia""
    },
    {
        ""Id"": ""HT"",
        ""Alpha3"": ""HTI"",
        ""Number3"": ""332"",
        ""Prefijo"": ""509"",
        ""Nombre"": ""Haiti""
    },
    {
        ""Id"": ""HU"",
        ""Alpha3"": ""HUN"",
        ""Number3"": ""348"",
        ""Prefijo"": ""36"",
        ""Nombre"": ""Hungary""
    },
    {
        ""Id"": ""ID"",
        ""Alpha3"": ""IDN"",
        ""Number3"": ""360"",
        ""Prefijo"": ""62"",
        ""Nombre"": ""Indonesia""
    },
    {
        ""Id"": ""IE"",
        ""Alpha3"": ""IRL"",
        ""Number3"": ""372"",
        ""Prefijo"": ""353"",
        ""Nombre"": ""Ireland""
    },
    {
        ""Id"": ""IL"",
        ""Alpha3"": ""ISR"",
        ""Number3"": ""376"",
        ""Prefijo"": ""972"",
        ""Nombre"": ""Israel""
    },
    {
        ""Id"": ""IN"",
        ""Alpha3"": ""IND"",
        ""Number3"": ""356"",
        ""Prefijo"": ""91"",
        ""Nombre"": ""India""
    },
    {
        ""Id"": ""IO"",
        ""Alpha3"": ""IOT"",
        ""Number3"": ""086"",
        ""Prefijo"": ""1"",
        ""Nombre"": ""British Indian Ocean Territory (the)""
    },
    {
        ""Id"": ""IQ"",
        ""Alpha3"": ""IRQ"",
        ""Number3"": ""368"",
        ""Prefijo"": ""964"",
        ""Nombre"": ""Iraq""
    },
    {
        ""Id"": ""IR"",
        ""Alpha3"": ""IRN"",
        ""Number3"": ""364"",
        ""Prefijo"": ""98"",
        ""Nombre"": ""Iran (Islamic Republic of)""
    },
    {
        ""Id"": ""IS"",
        ""Alpha3"": ""ISL"",
        ""Number3"": ""352"",
        ""Prefijo"": ""354"",
        ""Nombre"": ""Iceland""
    },
    {
        ""Id"": ""IT"",
        ""Alpha3"": ""ITA"",
        ""Number3"": ""380"",
        ""Prefijo"": ""39"",
        ""Nombre"": ""Italy""
    },
    {
        ""Id"": ""JM"",
        ""Alpha3"": ""JAM"",
        ""Number3"": ""388"",
        ""Prefijo"": ""1"",
        ""Nombre"": ""Jamaica""
    },
    {
        ""Id"": ""JO"",
        ""Alpha3"": ""JOR"",
        ""Number3"": ""400"",
        ""Prefijo"": ""962"",
        ""Nombre"": ""Jordan""
    },
    {
        ""Id"": ""JP"",
        ""Alpha3"": ""JPN"",
        ""Number3"": ""392"",
        ""Prefijo"": ""81"",
        ""Nombre"": ""Japan""
    },
    {
        ""Id"": ""KE"",
        ""Alpha3"": ""KEN"",
        ""Number3"": ""404"",
        ""Prefijo"": ""254"",
        ""Nombre"": ""Kenya""
    },
    {
        ""Id"": ""KG"",
        ""Alpha3"": ""KGZ"",
        ""Number3"": ""417"",
        ""Prefijo"": ""996"",
        ""Nombre"": ""Kyrgyzstan""
    },
    {
        ""Id"": ""KH"",
        ""Alpha3"": ""KHM"",
        ""Number3"": ""116"",
        ""Prefijo"": ""855"",
        ""Nombre"": ""Cambodia""
    },
    {
        ""Id"": ""KI"",
        ""Alpha3"": ""KIR"",
        ""Number3"": ""296"",
        ""Prefijo"": ""686"",
        ""Nombre"": ""Kiribati""
    },
    {
        ""Id"": ""KM"",
        ""Alpha3"": ""COM"",
        ""Number3"": ""174"",
        ""Prefijo"": ""269"",
        ""Nombre"": ""Comoros (the)""
    },
    {
        ""Id"": ""KN"",
        ""Alpha3"": ""KNA"",
        ""Number3"": ""659"",
        ""Prefijo"": ""1"",
        ""Nombre"": ""Saint Kitts and Nevis""
    },
    {
        ""Id"": ""KP"",
        ""Alpha3"": ""PRK"",
        ""Number3"": ""408"",
        ""Prefijo"": ""850"",
        ""Nombre"": ""Korea (the Democratic People's Republic of)""
    },
    {
        ""Id"": ""KR"",
        ""Alpha3"": ""KOR"",
        ""Number3"": ""410"",
        ""Prefijo"": ""82"",
        ""Nombre"": ""Korea (the Republic of)""
    },
    {
        ""Id"": ""KW"",
        ""Alpha3"": ""KWT"",
        ""Number3"": ""414"",
        ""Prefijo"": ""965"",
        ""Nombre"": ""Kuwait""
    },
    {
        ""Id"": ""KY"",
        ""Alpha3"": ""CYM"",
        ""Number3"": ""136"",
        ""Prefijo"": ""1"",
        ""Nombre"": ""Cayman Islands (the)""
    },
    {
        ""Id"": ""KZ"",
        ""Alpha3"": ""KAZ"",
        ""Number3"": ""398"",
        ""Prefijo"": ""7"",
        ""Nombre"": ""Kazakhstan""
    },
    {
        ""Id"": ""LA"",
        ""Alpha3"": ""LAO"",
        ""Number3"": ""418"",
        ""Prefijo"": ""856"",
        ""Nombre"": ""Lao People's Democratic Republic (the)""
    },
    {
        ""Id"": ""LB"",
        ""Alpha3"": ""LBN"",
        ""Number3"": ""422"",
        ""Prefijo"": ""961"",
        ""Nombre"": ""Lebanon""
    },
    {
        ""Id"": ""LC"",
        ""Alpha3"": ""LCA"",
        ""Number3"": ""662"",
        ""Prefijo"": ""1"",
        ""Nombre"": ""Saint Lucia""
    },
    {
        ""Id"": ""LI"",
        ""Alpha3"": ""LIE"",
        ""Number3"": ""438"",
        ""Prefijo"": ""423"",
        ""Nombre"": ""Liechtenstein""
    },
    {
        ""Id"": ""LK"",
        ""Alpha3"": ""LKA"",
        ""Number3"": ""144"",
        ""Prefijo"": ""94"",
        ""Nombre"": ""Sri Lanka""
    },
    {
        ""Id"": ""LR"",
        ""Alpha3"": ""LBR"",
        ""Number3"": ""430"",
        ""Prefijo"": ""231"",
        ""Nombre"": ""Liberia""
    },
    {
        ""Id"": ""LS"",
        ""Alpha3"": ""LSO"",
        ""Number3"": ""426"",
        ""Prefijo"": ""266"",
        ""Nombre"": ""Lesotho""
    },
    {
        ""Id"": ""LT"",
        ""Alpha3"": ""LTU"",
        ""Number3"": ""440"",
        ""Prefijo"": ""370"",
        ""Nombre"": ""Lithuania""
    },
    {
        ""Id"": ""LU"",
        ""Alpha3"": ""LUX"",
        ""Number3"": ""442"",
        ""Prefijo"": ""352"",
        ""Nombre"": ""Luxembourg""
    },
    {
        ""Id"": ""LV"",
        ""Alpha3"": ""LVA"",
        ""Number3"": ""428"",
        ""Prefijo"": ""371"",
        ""Nombre"": ""Latvia""
    },
    {
        ""Id"": ""LY"",
        ""Alpha3"": ""LBY"",
        ""Number3"": ""434"",
        ""Prefijo"": ""218"",
        ""Nombre"": ""Libya""
    },
    {
        ""Id"": ""MA"",
        ""Alpha3"": ""MAR"",
        ""Number3"": ""504"",
        ""Prefijo"": ""212"",
        ""Nombre"": ""Morocco""
    },
    {
        ""Id"": ""MC"",
        ""Alpha3"": ""MCO"",
        ""Number3"": ""492"",
        ""Prefijo"": ""377"",
        ""Nombre"": ""Monaco""
    },
    {
        ""Id"": ""MD"",
        ""Alpha3"": ""MDA"",
        ""Number3"": ""498"",
        ""Prefijo"": ""373"",
        ""Nombre"": ""Moldova (the Republic of)""
    },
    {
        ""Id"": ""MG"",
        ""Alpha3"": ""MDG"",
        ""Number3"": ""450"",
        ""Prefijo"": ""261"",
        ""Nombre"": ""Madagascar""
    },
    {
        ""Id"": ""MH"",
        ""Alpha3"": ""MHL"",
        ""Number3"": ""584"",
        ""Prefijo"": ""692"",
        ""Nombre"": ""Marshall Islands (the)""
    },
    {
        ""Id"": ""MK"",
        ""Alpha3"": ""MKD"",
        ""Number3"": ""807"",
        ""Prefijo"": ""389"",
        ""Nombre"": ""Republic of North Macedonia""
    },
    {
        ""Id"": ""ML"",
        ""Alpha3"": ""MLI"",
        ""Number3"": ""466"",
        ""Prefijo"": ""223"",
        ""Nombre"": ""Mali""
    },
    {
        ""Id"": ""MM"",
        ""Alpha3"": ""MMR"",
        ""Number3"": ""104"",
        ""Prefijo"": ""95"",
        ""Nombre"": ""Myanmar""
    },
    {
        ""Id"": ""MN"",
        ""Alpha3"": ""MNG"",
        ""Number3"": ""496"",
        ""Prefijo"": ""976"",
        ""Nombre"": ""Mongolia""
    },
    {
        ""Id"": ""MO"",
        ""Alpha3"": ""MAC"",
        ""Number3"": ""446"",
        ""Prefijo"": ""853"",
        ""Nombre"": ""Macao""
    },
    {
        ""Id"": ""MP"",
        ""Alpha3"": ""MNP"",
        ""Number3"": ""580"",
        ""Prefijo"": ""1"",
        ""Nombre"": ""Northern Mariana Islands (the)""
    },
    {
        ""Id"": ""MQ"",
        ""Alpha3"": ""MTQ"",
        ""Number3"": ""474"",
        ""Prefijo"": ""596"",
        ""Nombre"": ""Martinique""
    },
    {
        ""Id"": ""MR"",
        ""Alpha3"": ""MRT"",
        ""Number3"": ""478"",
        ""Prefijo"": ""222"",
        ""Nombre"": ""Mauritania""
    },
    {
        ""Id"": ""MS"",
        ""Alpha3"": ""MSR"",
        ""Number3"": ""500"",
        ""Prefijo"": ""1"",
        ""Nombre"": ""Montserrat""
    },
    {
        ""Id"": ""MT"",
        ""Alpha3"": ""MLT"",
        ""Number3"": ""470"",
        ""Prefijo"": ""356"",
        ""Nombre"": ""Malta""
    },
    {
        ""Id"": ""MU"",
        ""Alpha3"": ""MUS"",
        ""Number3"": ""480"",
        ""Prefijo"": ""230"",
        ""Nombre"": ""Mauritius""
    },
    {
        ""Id"": ""MV"",
        ""Alpha3"": ""MDV"",
        ""Number3"": ""462"",
        ""Prefijo"": ""960"",
        ""Nombre"": ""Maldives""
    },
    {
        ""Id"": ""MW"",
        ""Alpha3"": ""MWI"",
        ""Number3"": ""454"",
        ""Prefijo"": ""265"",
        ""Nombre"": ""Malawi""
    },
    {
        ""Id"": ""MX"",
        ""Alpha3"": ""MEX"",
        ""Number3"": ""484"",
        ""Prefijo"": ""52"",
        ""Nombre"": ""Mexico""
    },
    {
        ""Id"": ""MY"",
        ""Alpha3"": ""MYS"",
        ""Number3"": ""458"",
        ""Prefijo"": ""60"",
        ""Nombre"": ""Malaysia""
    },
    {
        ""Id"": ""MZ"",
        ""Alpha3"": ""MOZ"",
        ""Number3"": ""508"",
        ""Prefijo"": ""258"",
        ""Nombre"": ""Mozambique""
    },
    {
        ""Id"": ""NA"",
        ""Alpha3"": ""NAM"",
        ""Number3"": ""516"",
        ""Prefijo"": ""264"",
        ""Nombre"": ""Namibia""
    },
    {
        ""Id"": ""NC"",
        ""Alpha3"": ""NCL"",
        ""Number3"": ""540"",
        ""Prefijo"": ""687"",
        ""Nombre"": ""New Caledonia""
    },
    {
        ""Id"": ""NE"",
        ""Alpha3"": ""NER"",
        ""Number3"": ""562"",
        ""Prefijo"": ""227"",
        ""Nombre"": ""Niger (the)""
    },
    {
        ""Id"": ""NF"",
        ""Alpha3"": ""NFK"",
        ""Number3"": ""574"",
        ""Prefijo"": ""672"",
        ""Nombre"": ""Norfolk Island""
    },
    {
        ""Id"": ""NG"",
        ""Alpha3"": ""NGA"",
        ""Number3"": ""566"",
        ""Prefijo"": ""234"",
        ""Nombre"": ""Nigeria""
    },
    {
        ""Id"": ""NI"",
        ""Alpha3"": ""NIC"",
        ""Number3"": ""558"",
        ""Prefijo"": ""505"",
        ""Nombre"": ""Nicaragua""
    },
    {
        ""Id"": ""NL"",
        ""Alpha3"": ""NLD"",
        ""Number3"": ""528"",
        ""Prefijo"": ""31"",
        ""Nombre"": ""Netherlands (the)""
    },
    {
        ""Id"": ""NO"",
        ""Alpha3"": ""NOR"",
        ""Number3"": ""578"",
        ""Prefijo"": ""47"",
        ""Nombre"": ""Norway""
    },
    {
        ""Id"": ""NP"",
        ""Alpha3"": ""NPL"",
        ""Number3"": ""524"",
        ""Prefijo"": ""977"",
        ""Nombre"": ""Nepal""
    },
    {
        ""Id"": ""NR"",
        ""Alpha3"": ""NRU"",
        ""Number3"": ""520"",
        ""Prefijo"": ""674"",
        ""Nombre"": ""Nauru""
    },
    {
        ""Id"": ""NU"",
        ""Alpha3"": ""NIU"",
        ""Number3"": ""570"",
        ""Prefijo"": ""683"",
        ""Nombre"": ""Niue""
    },
    {
        ""Id"": ""NZ"",
        ""Alpha3"": ""NZL"",
        ""Number3"": ""554"",
        ""Prefijo"": ""64"",
        ""Nombre"": ""New Zealand""
    },
    {
        ""Id"": ""OM"",
        ""Alpha3"": ""OMN"",
        ""Number3"": ""512"",
        ""Prefijo"": ""968"",
        ""Nombre"": ""Oman""
    },
    {
        ""Id"": ""PA"",
        ""Alpha3"": ""PAN"",
        ""Number3"": ""591"",
        ""Prefijo"": ""507"",
        ""Nombre"": ""Panama""
    },
    {
        ""Id"": ""PE"",
        ""Alpha3"": ""PER"",
        ""Number3"": ""604"",
        ""Prefijo"": ""51"",
        ""Nombre"": ""Peru""
    },
    {
        ""Id"": ""PF"",
        ""Alpha3"": ""PYF"",
        ""Number3"": ""258"",
        ""Prefijo"": ""689"",
        ""Nombre"": ""French Polynesia""
    },
    {
        ""Id"": ""PG"",
        ""Alpha3"": ""PNG"",
        ""Number3"": ""598"",
        ""Prefijo"": ""675"",
        ""Nombre"": ""Papua New Guinea""
    },
    {
        ""Id"": ""PH"",
        ""Alpha3"": ""PHL"",
        ""Number3"": ""608"",
        ""Prefijo"": ""63"",
        ""Nombre"": ""Philippines (the)""
    },
    {
        ""Id"": ""PK"",
        ""Alpha3"": ""PAK"",
        ""Number3"": ""586"",
        ""Prefijo"": ""92"",
        ""Nombre"": ""Pakistan""
    },
    {
        ""Id"": ""PL"",
        ""Alpha3"": ""POL"",
        ""Number3"": ""616"",
        ""Prefijo"": ""48"",
        ""Nombre"": ""Poland""
    },
    {
        ""Id"": ""PM"",
        ""Alpha3"": ""SPM"",
        ""Number3"": ""666"",
        ""Prefijo"": ""508"",
        ""Nombre"": ""Saint Pierre and Miquelon""
    },
    {
        ""Id"": ""PN"",
        ""Alpha3"": ""PCN"",
        ""Number3"": ""612"",
        ""Prefijo"": ""870"",
        ""Nombre"": ""Pitcairn""
    },
    {
        ""Id"": ""PR"",
        ""Alpha3"": ""PRI"",
        ""Number3"": ""630"",
        ""Prefijo"": ""1"",
        ""Nombre"": ""Puerto Rico""
    },
    {
        ""Id"": ""PT"",
        ""Alpha3"": ""PRT"",
        ""Number3"": ""620"",
        ""Prefijo"": ""351"",
        ""Nombre"": ""Portugal""
    },
    {
        ""Id"": ""PW"",
        ""Alpha3"": ""PLW"",
        ""Number3"": ""585"",
        ""Prefijo"": ""680"",
        ""Nombre"": ""Palau""
    },
    {
        ""Id"": ""PY"",
        ""Alpha3"": ""PRY"",
        ""Number3"": ""600"",
        ""Prefijo"": ""595"",
        ""Nombre"": ""Paraguay""
    },
    {
        ""Id"": ""QA"",
        ""Alpha3"": ""QAT"",
        ""Number3"": ""634"",
        ""Prefijo"": ""974"",
        ""Nombre"": ""Qatar""
    },
    {
        ""Id"": ""RE"",
        ""Alpha3"": ""REU"",
        ""Number3"": ""638"",
        ""Prefijo"": ""262"",
        ""Nombre"": ""Réunion""
    },
    {
        ""Id"": ""RO"",
        ""Alpha3"": ""ROM"",
        ""Number3"": ""642"",
        ""Prefijo"": ""40"",
        ""Nombre"": ""Romania""
    },
    {
        ""Id"": ""RU"",
        ""Alpha3"": ""RUS"",
        ""Number3"": ""643"",
        ""Prefijo"": ""7"",
        ""Nombre"": ""Russian Federation (the)""
    },
    {
        ""Id"": ""RW"",
        ""Alpha3"": ""RWA"",
        ""Number3"": ""646"",
        ""Prefijo"": ""250"",
        ""Nombre"": ""Rwanda""
    },
    {
        ""Id"": ""SA"",
        ""Alpha3"": ""SAU"",
        ""Number3"": ""682"",
        ""Prefijo"": ""966"",
        ""Nombre"": ""Saudi Arabia""
    },
    {
        ""Id"": ""SB"",
        ""Alpha3"": ""SLB"",
        ""Number3"": ""090"",
        ""Prefijo"": ""677"",
        ""Nombre"": ""Solomon Islands""
    },
    {
        ""Id"": ""SC"",
        ""Alpha3"": ""SYC"",
        ""Number3"": ""690"",
        ""Prefijo"": ""248"",
        ""Nombre"": ""Seychelles""
    },
    {
        ""Id"": ""SD"",
        ""Alpha3"": ""SDN"",
        ""Number3"": ""736"",
        ""Prefijo"": ""249"",
        ""Nombre"": ""Sudan (the)""
    },
    {
        ""Id"": ""SE"",
        ""Alpha3"": ""SWE"",
        ""Number3"": ""752"",
        ""Prefijo"": ""46"",
        ""Nombre"": ""Sweden""
    },
    {
        ""Id"": ""SG"",
        ""Alpha3"": ""SGP"",
        ""Number3"": ""702"",
        ""Prefijo"": ""65"",
        ""Nombre"": ""Singapore""
    },
    {
        ""Id"": ""SH"",
        ""Alpha3"": ""SHN"",
        ""Number3"": ""654"",
        ""Prefijo"": ""290"",
        ""Nombre"": ""Saint Helena, Ascension and Tristan da Cunha""
    },
    {
        ""Id"": ""SI"",
        ""Alpha3"": ""SVN"",
        ""Number3"": ""705"",
        ""Prefijo"": ""386"",
        ""Nombre"": ""Slovenia""
    },
    {
        ""Id"": ""SJ"",
        ""Alpha3"": ""SJM"",
        ""Number3"": ""744"",
        ""Prefijo"": """",
        ""Nombre"": ""Svalbard and Jan Mayen""
    },
    {
        ""Id"": ""SK"",
        ""Alpha3"": ""SVK"",
        ""Number3"": ""703"",
        ""Prefijo"": ""421"",
        ""Nombre"": ""Slovakia""
    },
    {
        ""Id"": ""SL"",
        ""Alpha3"": ""SLE"",
        ""Number3"": ""694"",
        ""Prefijo"": ""232"",
        ""Nombre"": ""Sierra Leone""
    },
    {
        ""Id"": ""SM"",
        ""Alpha3"": ""SMR"",
        ""Number3"": ""674"",
        ""Prefijo"": ""378"",
        ""Nombre"": ""San Marino""
    },
    {
        ""Id"": ""SN"",
        ""Alpha3"": ""SEN"",
        ""Number3"": ""686"",
        ""Prefijo"": ""221"",
        ""Nombre"": ""Senegal""
    },
    {
        ""Id"": ""SO"",
        ""Alpha3"": ""SOM"",
        ""Number3"": ""706"",
        ""Prefijo"": ""252"",
        ""Nombre"": ""Somalia""
    },
    {
        ""Id"": ""SR"",
        ""Alpha3"": ""SUR"",
        ""Number3"": ""740"",
        ""Prefijo"": ""597"",
        ""Nombre"": ""Suriname""
    },
    {
        ""Id"": ""ST"",
        ""Alpha3"": ""STP"",
        ""Number3"": ""678"",
        ""Prefijo"": ""239"",
        ""Nombre"": ""Sao Tome and Principe""
    },
    {
        ""Id"": ""SV"",
        ""Alpha3"": ""SLV"",
        ""Number3"": ""222"",
        ""Prefijo"": ""503"",
        ""Nombre"": ""El Salvador""
    },
    {
        ""Id"": ""SY"",
        ""Alpha3"": ""SYR"",
        ""Number3"": ""760"",
        ""Prefijo"": """",
        ""Nombre"": ""Syrian Arab Republic""
    },
    {
        ""Id"": ""SZ"",
        ""Alpha3"": ""SWZ"",
        ""Number3"": ""748"",
        ""Prefijo"": ""268"",
        ""Nombre"": ""Eswatini""
    },
    {
        ""Id"": ""TC"",
        ""Alpha3"": ""TCA"",
        ""Number3"": ""796"",
        ""Prefijo"": ""1"",
        ""Nombre"": ""Turks and Caicos Islands (the)""
    },
    {
        ""Id"": ""TD"",
        ""Alpha3"": ""TCD"",
        ""Number3"": ""148"",
        ""Prefijo"": ""235"",
        ""Nombre"": ""Chad""
    },
    {
        ""Id"": ""TF"",
        ""Alpha3"": ""ATF"",
        ""Number3"": ""260"",
        ""Prefijo"": ""262"",
        ""Nombre"": ""French Southern Territories (the)""
    },
    {
        ""Id"": ""TG"",
        ""Alpha3"": ""TGO"",
        ""Number3"": ""768"",
        ""Prefijo"": ""228"",
        ""Nombre"": ""Togo""
    },
    {
        ""Id"": ""TH"",
        ""Alpha3"": ""THA"",
        ""Number3"": ""764"",
        ""Prefijo"": ""66"",
        ""Nombre"": ""Thailand""
    },
    {
        ""Id"": ""TJ"",
        ""Alpha3"": ""TJK"",
        ""Number3"": ""762"",
        ""Prefijo"": ""992"",
        ""Nombre"": ""Tajikistan""
    },
    {
        ""Id"": ""TK"",
        ""Alpha3"": ""TKL"",
        ""Number3"": ""772"",
        ""Prefijo"": ""690"",
        ""Nombre"": ""Tokelau""
    },
    {
        ""Id"": ""TM"",
        ""Alpha3"": ""TKM"",
        ""Number3"": ""795"",
        ""Prefijo"": ""993"",
        ""Nombre"": ""Turkmenistan""
    },
    {
        ""Id"": ""TN"",
        ""Alpha3"": ""TUN"",
        ""Number3"": ""788"",
        ""Prefijo"": ""216"",
        ""Nombre"": ""Tunisia""
    },
    {
        ""Id"": ""TO"",
        ""Alpha3"": ""TON"",
        ""Number3"": ""776"",
        ""Prefijo"": ""676"",
        ""Nombre"": ""Tonga""
    },
    {
        ""Id"": ""TP"",
        ""Alpha3"": ""TMP"",
        ""Number3"": ""626"",
        ""Prefijo"": ""670"",
        ""Nombre"": ""Timor-Leste""
    },
    {
        ""Id"": ""TR"",
        ""Alpha3"": ""TUR"",
        ""Number3"": ""792"",
        ""Prefijo"": ""90"",
        ""Nombre"": ""Turkey""
    },
    {
        ""Id"": ""TT"",
        ""Alpha3"": ""TTO"",
        ""Number3"": ""780"",
        ""Prefijo"": ""1"",
        ""Nombre"": ""Trinidad and Tobago""
    },
    {
        ""Id"": ""TV"",
        ""Alpha3"": ""TUV"",
        ""Number3"": ""798"",
        ""Prefijo"": ""688"",
        ""Nombre"": ""Tuvalu""
    },
    {
        ""Id"": ""TW"",
        ""Alpha3"": ""TWN"",
        ""Number3"": ""158"",
        ""Prefijo"": """",
        ""Nombre"": ""Taiwan (Province of China)""
    },
    {
        ""Id"": ""TZ"",
        ""Alpha3"": ""TZA"",
        ""Number3"": ""834"",
        ""Prefijo"": """",
        ""Nombre"": ""Tanzania, United Republic of""
    },
    {
        ""Id"": ""UA"",
        ""Alpha3"": ""UKR"",
        ""Number3"": ""804"",
        ""Prefijo"": ""380"",
        ""Nombre"": ""Ukraine""
    },
    {
        ""Id"": ""UG"",
        ""Alpha3"": ""UGA"",
        ""Number3"": ""800"",
        ""Prefijo"": ""256"",
        ""Nombre"": ""Uganda""
    },
    {
        ""Id"": ""UM"",
        ""Alpha3"": ""UMI"",
        ""Number3"": ""581"",
        ""Prefijo"": """",
        ""Nombre"": ""United States Minor Outlying Islands (the)""
    },
    {
        ""Id"": ""US"",
        ""Alpha3"": ""USA"",
        ""Number3"": ""840"",
        ""Prefijo"": """",
        ""Nombre"": ""United States of America (the)""
    },
    {
        ""Id"": ""UY"",
        ""Alpha3"": ""URY"",
        ""Number3"": ""858"",
        ""Prefijo"": ""598"",
        ""Nombre"": ""Uruguay""
    },
    {
        ""Id"": ""UZ"",
        ""Alpha3"": ""UZB"",
        ""Number3"": ""860"",
        ""Prefijo"": ""998"",
        ""Nombre"": ""Uzbekistan""
    },
    {
        ""Id"": ""VA"",
        ""Alpha3"": ""VAT"",
        ""Number3"": ""336"",
        ""Prefijo"": ""39"",
        ""Nombre"": ""Holy See (the)""
    },
    {
        ""Id"": ""VC"",
        ""Alpha3"": ""VCT"",
        ""Number3"": ""670"",
        ""Prefijo"": ""1"",
        ""Nombre"": ""Saint Vincent and the Grenadines""
    },
    {
        ""Id"": ""VE"",
        ""Alpha3"": ""VEN"",
        ""Number3"": ""862"",
        ""Prefijo"": """",
        ""Nombre"": ""Venezuela (Bolivarian Republic of)""
    },
    {
        ""Id"": ""VG"",
        ""Alpha3"": ""VGB"",
        ""Number3"": ""092"",
        ""Prefijo"": """",
        ""Nombre"": ""Virgin Islands (British)""
    },
    {
        ""Id"": ""VI"",
        ""Alpha3"": ""VIR"",
        ""Number3"": ""850"",
        ""Prefijo"": """",
        ""Nombre"": ""Virgin Islands (U.S.)""
    },
    {
        ""Id"": ""VN"",
        ""Alpha3"": ""VNM"",
        ""Number3"": ""704"",
        ""Prefijo"": """",
        ""Nombre"": ""Viet Nam""
    },
    {
        ""Id"": ""VU"",
        ""Alpha3"": ""VUT"",
        ""Number3"": ""548"",
        ""Prefijo"": ""678"",
        ""Nombre"": ""Vanuatu""
    },
    {
        ""Id"": ""WF"",
        ""Alpha3"": ""WLF"",
        ""Number3"": ""876"",
        ""Prefijo"": ""681"",
        ""Nombre"": ""Wallis and Futuna""
    },
    {
        ""Id"": ""WS"",
        ""Alpha3"": ""WSM"",
        ""Number3"": ""882"",
        ""Prefijo"": ""685"",
        ""Nombre"": ""Samoa""
    },
    {
        ""Id"": ""YE"",
        ""Alpha3"": ""YEM"",
        ""Number3"": ""887"",
        ""Prefijo"": ""967"",
        ""Nombre"": ""Yemen""
    },
    {
        ""Id"": ""YT"",
        ""Alpha3"": ""MYT"",
        ""Number3"": ""175"",
        ""Prefijo"": ""262"",
        ""Nombre"": ""Mayotte""
    },
    {
        ""Id"": ""YU"",
        ""Alpha3"": ""YUG"",
        ""Number3"": ""891"",
        ""Prefijo"": """",
        ""Nombre"": ""YUGOSLAVIA""
    },
    {
        ""Id"": ""ZA"",
        ""Alpha3"": ""ZAF"",
        ""Number3"": ""710"",
        ""Prefijo"": ""27"",
        ""Nombre"": ""South Africa""
    },
    {
        ""Id"": ""ZM"",
        ""Alpha3"": ""ZMB"",
        ""Number3"": ""894"",
        ""Prefijo"": ""260"",
        ""Nombre"": ""Zambia""
    },
    {
        ""Id"": ""ZR"",
        ""Alpha3"": ""ZAR"",
        ""Number3"": ""180"",
        ""Prefijo"": """",
        ""Nombre"": ""ZAIRE""
    },
    {
        ""Id"": ""ZW"",
        ""Alpha3"": ""ZWE"",
        ""Number3"": ""716"",
        ""Prefijo"": ""263"",
        ""Nombre"": ""Zimbabwe""
    }
]
";

        /// <summary>
        /// Returns every country in the order the JSON lists them, deserializing on the first call
        /// only.
        /// </summary>
        internal static CountryCode[] ObtenerCountryCodes()
        {
            // Null is the only "not loaded yet" marker, so the deserializer runs again on any
            // later call for as long as the field stays null. That happens if the deserializer
            // call throws, since the exception leaves the method before the assignment. It also
            // happens if the call returns null. In that null case this method returns null to its
            // caller, and the lookup method's FirstOrDefault receives a null source, which LINQ
            // rejects with ArgumentNullException.
            if (countryCodes == null)
            {
                // The array is deserialized only on first use and then reused on every later call.
                // No lock guards this step, so two threads that arrive together may each
                // deserialize and assign their own array; the last assignment wins. Any caller
                // that kept the earlier array still holds a separate copy.
                countryCodes = GTools.Deserializar<CountryCode[]>(countryCodesJsonString);
            }

            // The cached array itself is returned, not a copy, so every caller and the lookup
            // method see the same instance. Because C# arrays are reference types, a caller that
            // replaces a slot changes what every later call returns. The same holds for a caller
            // that changes a CountryCode held in it, if that type is a class. For example, setting
            // the first slot to null would make later lookups run the predicate on a null element.
            return countryCodes;
        }
        /// <summary>
        /// Finds one country by its two-letter code. Returns null when the code is not in the list.
        /// </summary>
        internal static CountryCode ObtenerCountryCode(string id)
        {
            // This check keeps the lookup from dereferencing a null field when no caller has asked
            // for the full list yet.
            if (countryCodes == null)
            {
                // The return value is ignored on purpose: the call exists only to fill the static
                // field, which the next line reads directly.
                ObtenerCountryCodes();
            }

            // The argument is upper-cased with the invariant culture before comparing, and the
            // stored Id values are compared exactly, so lookup only ignores case when the stored
            // Id is itself upper case. A null id throws NullReferenceException here rather than
            // returning null. A code that matches no entry returns null, so callers must check the
            // result before reading its fields.
            return countryCodes.FirstOrDefault(d => d.Id == id.ToUpperInvariant());
        }
    }
}
