#pragma warning disable 1591

namespace App.Views {
	public partial class Resource {
		public Resource () { }
		
		public class Attribute {
			
			// aapt resource value: 0x7f040000
			public const int Attr00 = 2130771968;
			
			// aapt resource value: 0x7f040001
			public const int Attr01 = 2130771969;
			
			// aapt resource value: 0x7f040002
			public const int Attr02 = 2130771970;
			
			// aapt resource value: 0x7f040003
			public const int Attr03 = 2130771971;
			
			// aapt resource value: 0x7f040004
			public const int Attr04 = 2130771972;
			
			// aapt resource value: 0x7f040005
			public const int Attr05 = 2130771973;
			
			// aapt resource value: 0x7f040006
			public const int Attr06 = 2130771974;
			
			// aapt resource value: 0x7f040007
			public const int Attr07 = 2130771975;
			
			// aapt resource value: 0x7f040008
			public const int Attr08 = 2130771976;
			
			// aapt resource value: 0x7f040009
			public const int Attr09 = 2130771977;
			
			// aapt resource value: 0x7f04000a
			public const int Attr10 = 2130771978;
			
			// aapt resource value: 0x7f04000b
			public const int Attr11 = 2130771979;
			
			// aapt resource value: 0x7f04000c
			public const int Attr12 = 2130771980;
			
			// aapt resource value: 0x7f04000d
			public const int Attr13 = 2130771981;
			
			// aapt resource value: 0x7f04000e
			public const int Attr14 = 2130771982;
			
			// aapt resource value: 0x7f04000f
			public const int Attr15 = 2130771983;
			
			// aapt resource value: 0x7f040010
			public const int Attr16 = 2130771984;
			
			// aapt resource value: 0x7f040011
			public const int Attr17 = 2130771985;
			
			// aapt resource value: 0x7f040012
			public const int Attr18 = 2130771986;
			
			// aapt resource value: 0x7f040013
			public const int Attr19 = 2130771987;
			
			// aapt resource value: 0x7f040014
			public const int Attr20 = 2130771988;
			
			// aapt resource value: 0x7f040015
			public const int Attr21 = 2130771989;
			
			// aapt resource value: 0x7f040016
			public const int Attr22 = 2130771990;
			
			// aapt resource value: 0x7f040017
			public const int Attr23 = 2130771991;
			
			// aapt resource value: 0x7f040018
			public const int Attr24 = 2130771992;
			
			// aapt resource value: 0x7f040019
			public const int Attr25 = 2130771993;
			
			// aapt resource value: 0x7f04001a
			public const int Attr26 = 2130771994;
			
			// aapt resource value: 0x7f04001b
			public const int Attr27 = 2130771995;
			
			// aapt resource value: 0x7f04001c
			public const int Attr28 = 2130771996;
			
			// aapt resource value: 0x7f04001d
			public const int Attr29 = 2130771997;
			
			// aapt resource value: 0x7f04001e
			public const int Attr30 = 2130771998;
			
			// aapt resource value: 0x7f04001f
			public const int Attr31 = 2130771999;
			
			// aapt resource value: 0x7f040020
			public const int Attr32 = 2130772000;
			
			// aapt resource value: 0x7f040021
			public const int Attr33 = 2130772001;
			
			// aapt resource value: 0x7f040022
			public const int Attr34 = 2130772002;
			
			// aapt resource value: 0x7f040023
			public const int Attr35 = 2130772003;
			
			// aapt resource value: 0x7f040024
			public const int Attr36 = 2130772004;
			
			// aapt resource value: 0x7f040025
			public const int Attr37 = 2130772005;
			
			// aapt resource value: 0x7f040026
			public const int Attr38 = 2130772006;
			
			// aapt resource value: 0x7f040027
			public const int Attr39 = 2130772007;
			
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() { }
		}
		
		public class Drawable {
			
			// aapt resource value: 0x7f050000
			public const int Image00 = 2130837504;
			
			// aapt resource value: 0x7f050001
			public const int Image01 = 2130837505;
			
			// aapt resource value: 0x7f050002
			public const int Image02 = 2130837506;
			
			// aapt resource value: 0x7f050003
			public const int Image03 = 2130837507;
			
			// aapt resource value: 0x7f050004
			public const int Image04 = 2130837508;
			
			// aapt resource value: 0x7f050005
			public const int Image05 = 2130837509;
			
			// aapt resource value: 0x7f050006
			public const int Image06 = 2130837510;
			
			// aapt resource value: 0x7f050007
			public const int Image07 = 2130837511;
			
			// aapt resource value: 0x7f050008
			public const int Image08 = 2130837512;
			
			// aapt resource value: 0x7f050009
			public const int Image09 = 2130837513;
			
			// aapt resource value: 0x7f05000a
			public const int Image10 = 2130837514;
			
			// aapt resource value: 0x7f05000b
			public const int Image11 = 2130837515;
			
			// aapt resource value: 0x7f05000c
			public const int Image12 = 2130837516;
			
			// aapt resource value: 0x7f05000d
			public const int Image13 = 2130837517;
			
			// aapt resource value: 0x7f05000e
			public const int Image14 = 2130837518;
			
			// aapt resource value: 0x7f05000f
			public const int Image15 = 2130837519;
			
			// aapt resource value: 0x7f050010
			public const int Image16 = 2130837520;
			
			// aapt resource value: 0x7f050011
			public const int Image17 = 2130837521;
			
			// aapt resource value: 0x7f050012
			public const int Image18 = 2130837522;
			
			// aapt resource value: 0x7f050013
			public const int Image19 = 2130837523;
			
			// aapt resource value: 0x7f050014
			public const int Image20 = 2130837524;
			
			// aapt resource value: 0x7f050015
			public const int Image21 = 2130837525;
			
			// aapt resource value: 0x7f050016
			public const int Image22 = 2130837526;
			
			// aapt resource value: 0x7f050017
			public const int Image23 = 2130837527;
			
			// aapt resource value: 0x7f050018
			public const int Image24 = 2130837528;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() { }
		}
		
		public class Layout {
			
			// aapt resource value: 0x7f0b0000
			public const int Layout000 = 2130903040;
			
			// aapt resource value: 0x7f0b0001
			public const int Layout001 = 2130903041;
			
			// aapt resource value: 0x7f0b0002
			public const int Layout002 = 2130903042;
			
			// aapt resource value: 0x7f0b0003
			public const int Layout003 = 2130903043;
			
			// aapt resource value: 0x7f0b0004
			public const int Layout004 = 2130903044;
			
			// aapt resource value: 0x7f0b0005
			public const int Layout005 = 2130903045;
			
			// aapt resource value: 0x7f0b0006
			public const int Layout006 = 2130903046;
			
			// aapt resource value: 0x7f0b0007
			public const int Layout007 = 2130903047;
			
			// aapt resource value: 0x7f0b0008
			public const int Layout008 = 2130903048;
			
			// aapt resource value: 0x7f0b0009
			public const int Layout009 = 2130903049;
			
			// aapt resource value: 0x7f0b000a
			public const int Layout010 = 2130903050;
			
			// aapt resource value: 0x7f0b000b
			public const int Layout011 = 2130903051;
			
			// aapt resource value: 0x7f0b000c
			public const int Layout012 = 2130903052;
			
			// aapt resource value: 0x7f0b000d
			public const int Layout013 = 2130903053;
			
			// aapt resource value: 0x7f0b000e
			public const int Layout014 = 2130903054;
			
			// aapt resource value: 0x7f0b000f
			public const int Layout015 = 2130903055;
			
			// aapt resource value: 0x7f0b0010
			public const int Layout016 = 2130903056;
			
			// aapt resource value: 0x7f0b0011
			public const int Layout017 = 2130903057;
			
			// aapt resource value: 0x7f0b0012
			public const int Layout018 = 2130903058;
			
			// aapt resource value: 0x7f0b0013
			public const int Layout019 = 2130903059;
			
			// aapt resource value: 0x7f0b0014
			public const int Layout020 = 2130903060;
			
			// aapt resource value: 0x7f0b0015
			public const int Layout021 = 2130903061;
			
			// aapt resource value: 0x7f0b0016
			public const int Layout022 = 2130903062;
			
			// aapt resource value: 0x7f0b0017
			public const int Layout023 = 2130903063;
			
			// aapt resource value: 0x7f0b0018
			public const int Layout024 = 2130903064;
			
			// aapt resource value: 0x7f0b0019
			public const int Layout025 = 2130903065;
			
			// aapt resource value: 0x7f0b001a
			public const int Layout026 = 2130903066;
			
			// aapt resource value: 0x7f0b001b
			public const int Layout027 = 2130903067;
			
			// aapt resource value: 0x7f0b001c
			public const int Layout028 = 2130903068;
			
			// aapt resource value: 0x7f0b001d
			public const int Layout029 = 2130903069;
			
			// aapt resource value: 0x7f0b001e
			public const int Layout030 = 2130903070;
			
			// aapt resource value: 0x7f0b001f
			public const int Layout031 = 2130903071;
			
			// aapt resource value: 0x7f0b0020
			public const int Layout032 = 2130903072;
			
			// aapt resource value: 0x7f0b0021
			public const int Layout033 = 2130903073;
			
			// aapt resource value: 0x7f0b0022
			public const int Layout034 = 2130903074;
			
			// aapt resource value: 0x7f0b0023
			public const int Layout035 = 2130903075;
			
			// aapt resource value: 0x7f0b0024
			public const int Layout036 = 2130903076;
			
			// aapt resource value: 0x7f0b0025
			public const int Layout037 = 2130903077;
			
			// aapt resource value: 0x7f0b0026
			public const int Layout038 = 2130903078;
			
			// aapt resource value: 0x7f0b0027
			public const int Layout039 = 2130903079;
			
			// aapt resource value: 0x7f0b0028
			public const int Layout040 = 2130903080;
			
			// aapt resource value: 0x7f0b0029
			public const int Layout041 = 2130903081;
			
			// aapt resource value: 0x7f0b002a
			public const int Layout042 = 2130903082;
			
			// aapt resource value: 0x7f0b002b
			public const int Layout043 = 2130903083;
			
			// aapt resource value: 0x7f0b002c
			public const int Layout044 = 2130903084;
			
			// aapt resource value: 0x7f0b002d
			public const int Layout045 = 2130903085;
			
			// aapt resource value: 0x7f0b002e
			public const int Layout046 = 2130903086;
			
			// aapt resource value: 0x7f0b002f
			public const int Layout047 = 2130903087;
			
			// aapt resource value: 0x7f0b0030
			public const int Layout048 = 2130903088;
			
			// aapt resource value: 0x7f0b0031
			public const int Layout049 = 2130903089;
			
			// aapt resource value: 0x7f0b0032
			public const int Layout050 = 2130903090;
			
			// aapt resource value: 0x7f0b0033
			public const int Layout051 = 2130903091;
			
			// aapt resource value: 0x7f0b0034
			public const int Layout052 = 2130903092;
			
			// aapt resource value: 0x7f0b0035
			public const int Layout053 = 2130903093;
			
			// aapt resource value: 0x7f0b0036
			public const int Layout054 = 2130903094;
			
			// aapt resource value: 0x7f0b0037
			public const int Layout055 = 2130903095;
			
			// aapt resource value: 0x7f0b0038
			public const int Layout056 = 2130903096;
			
			// aapt resource value: 0x7f0b0039
			public const int Layout057 = 2130903097;
			
			// aapt resource value: 0x7f0b003a
			public const int Layout058 = 2130903098;
			
			// aapt resource value: 0x7f0b003b
			public const int Layout059 = 2130903099;
			
			// aapt resource value: 0x7f0b003c
			public const int Layout060 = 2130903100;
			
			// aapt resource value: 0x7f0b003d
			public const int Layout061 = 2130903101;
			
			// aapt resource value: 0x7f0b003e
			public const int Layout062 = 2130903102;
			
			// aapt resource value: 0x7f0b003f
			public const int Layout063 = 2130903103;
			
			// aapt resource value: 0x7f0b0040
			public const int Layout064 = 2130903104;
			
			// aapt resource value: 0x7f0b0041
			public const int Layout065 = 2130903105;
			
			// aapt resource value: 0x7f0b0042
			public const int Layout066 = 2130903106;
			
			// aapt resource value: 0x7f0b0043
			public const int Layout067 = 2130903107;
			
			// aapt resource value: 0x7f0b0044
			public const int Layout068 = 2130903108;
			
			// aapt resource value: 0x7f0b0045
			public const int Layout069 = 2130903109;
			
			// aapt resource value: 0x7f0b0046
			public const int Layout070 = 2130903110;
			
			// aapt resource value: 0x7f0b0047
			public const int Layout071 = 2130903111;
			
			// aapt resource value: 0x7f0b0048
			public const int Layout072 = 2130903112;
			
			// aapt resource value: 0x7f0b0049
			public const int Layout073 = 2130903113;
			
			// aapt resource value: 0x7f0b004a
			public const int Layout074 = 2130903114;
			
			// aapt resource value: 0x7f0b004b
			public const int Layout075 = 2130903115;
			
			// aapt resource value: 0x7f0b004c
			public const int Layout076 = 2130903116;
			
			// aapt resource value: 0x7f0b004d
			public const int Layout077 = 2130903117;
			
			// aapt resource value: 0x7f0b004e
			public const int Layout078 = 2130903118;
			
			// aapt resource value: 0x7f0b004f
			public const int Layout079 = 2130903119;
			
			// aapt resource value: 0x7f0b0050
			public const int Layout080 = 2130903120;
			
			// aapt resource value: 0x7f0b0051
			public const int Layout081 = 2130903121;
			
			// aapt resource value: 0x7f0b0052
			public const int Layout082 = 2130903122;
			
			// aapt resource value: 0x7f0b0053
			public const int Layout083 = 2130903123;
			
			// aapt resource value: 0x7f0b0055
			public const int Layout084 = 2130903125;
			
			// aapt resource value: 0x7f0b0054
			public const int Layout085 = 2130903124;
			
			// aapt resource value: 0x7f0b0056
			public const int Layout086 = 2130903126;
			
			// aapt resource value: 0x7f0b0057
			public const int Layout087 = 2130903127;
			
			// aapt resource value: 0x7f0b0058
			public const int Layout088 = 2130903128;
			
			// aapt resource value: 0x7f0b0059
			public const int Layout089 = 2130903129;
			
			// aapt resource value: 0x7f0b005a
			public const int Layout090 = 2130903130;
			
			// aapt resource value: 0x7f0b005b
			public const int Layout091 = 2130903131;
			
			// aapt resource value: 0x7f0b005c
			public const int Layout092 = 2130903132;
			
			// aapt resource value: 0x7f0b005d
			public const int Layout093 = 2130903133;
			
			// aapt resource value: 0x7f0b005e
			public const int Layout094 = 2130903134;
			
			// aapt resource value: 0x7f0b005f
			public const int Layout095 = 2130903135;
			
			// aapt resource value: 0x7f0b0060
			public const int Layout096 = 2130903136;
			
			// aapt resource value: 0x7f0b0061
			public const int Layout097 = 2130903137;
			
			// aapt resource value: 0x7f0b0062
			public const int Layout098 = 2130903138;
			
			// aapt resource value: 0x7f0b0063
			public const int Layout099 = 2130903139;
			
			// aapt resource value: 0x7f0b0064
			public const int Layout100 = 2130903140;
			
			// aapt resource value: 0x7f0b0065
			public const int Layout101 = 2130903141;
			
			// aapt resource value: 0x7f0b0066
			public const int Layout102 = 2130903142;
			
			// aapt resource value: 0x7f0b0067
			public const int Layout103 = 2130903143;
			
			// aapt resource value: 0x7f0b0068
			public const int Layout104 = 2130903144;
			
			// aapt resource value: 0x7f0b0069
			public const int Layout105 = 2130903145;
			
			// aapt resource value: 0x7f0b006a
			public const int Layout106 = 2130903146;
			
			// aapt resource value: 0x7f0b006b
			public const int Layout107 = 2130903147;
			
			// aapt resource value: 0x7f0b006c
			public const int Layout108 = 2130903148;
			
			// aapt resource value: 0x7f0b006d
			public const int Layout109 = 2130903149;
			
			// aapt resource value: 0x7f0b006e
			public const int Layout110 = 2130903150;
			
			// aapt resource value: 0x7f0b006f
			public const int Layout111 = 2130903151;
			
			// aapt resource value: 0x7f0b0070
			public const int Layout112 = 2130903152;
			
			// aapt resource value: 0x7f0b0071
			public const int Layout113 = 2130903153;
			
			// aapt resource value: 0x7f0b0072
			public const int Layout114 = 2130903154;
			
			// aapt resource value: 0x7f0b0073
			public const int Layout115 = 2130903155;
			
			// aapt resource value: 0x7f0b0074
			public const int Layout116 = 2130903156;
			
			// aapt resource value: 0x7f0b0075
			public const int Layout117 = 2130903157;
			
			// aapt resource value: 0x7f0b0076
			public const int Layout118 = 2130903158;
			
			// aapt resource value: 0x7f0b0077
			public const int Layout119 = 2130903159;
			
			// aapt resource value: 0x7f0b0078
			public const int Layout120 = 2130903160;
			
			// aapt resource value: 0x7f0b0079
			public const int Layout121 = 2130903161;
			
			// aapt resource value: 0x7f0b007a
			public const int Layout122 = 2130903162;
			
			// aapt resource value: 0x7f0b007b
			public const int Layout123 = 2130903163;
			
			// aapt resource value: 0x7f0b007c
			public const int Layout124 = 2130903164;
			
			// aapt resource value: 0x7f0b007d
			public const int Layout125 = 2130903165;
			
			// aapt resource value: 0x7f0b007e
			public const int Layout126 = 2130903166;
			
			// aapt resource value: 0x7f0b007f
			public const int Layout127 = 2130903167;
			
			// aapt resource value: 0x7f0b0080
			public const int Layout128 = 2130903168;
			
			// aapt resource value: 0x7f0b0081
			public const int Layout129 = 2130903169;
			
			// aapt resource value: 0x7f0b0082
			public const int Layout130 = 2130903170;
			
			// aapt resource value: 0x7f0b0083
			public const int Layout131 = 2130903171;
			
			// aapt resource value: 0x7f0b0084
			public const int Layout132 = 2130903172;
			
			// aapt resource value: 0x7f0b0085
			public const int Layout133 = 2130903173;
			
			// aapt resource value: 0x7f0b0086
			public const int Layout134 = 2130903174;
			
			// aapt resource value: 0x7f0b0087
			public const int Layout135 = 2130903175;
			
			// aapt resource value: 0x7f0b0088
			public const int Layout136 = 2130903176;
			
			// aapt resource value: 0x7f0b0089
			public const int Layout137 = 2130903177;
			
			// aapt resource value: 0x7f0b008a
			public const int Layout138 = 2130903178;
			
			// aapt resource value: 0x7f0b008b
			public const int Layout139 = 2130903179;
			
			// aapt resource value: 0x7f0b008c
			public const int Layout140 = 2130903180;
			
			// aapt resource value: 0x7f0b008d
			public const int Layout141 = 2130903181;
			
			// aapt resource value: 0x7f0b008e
			public const int Layout142 = 2130903182;
			
			// aapt resource value: 0x7f0b008f
			public const int Layout143 = 2130903183;
			
			// aapt resource value: 0x7f0b0090
			public const int Layout144 = 2130903184;
			
			// aapt resource value: 0x7f0b0091
			public const int Layout145 = 2130903185;
			
			// aapt resource value: 0x7f0b0092
			public const int Layout146 = 2130903186;
			
			// aapt resource value: 0x7f0b0093
			public const int Layout147 = 2130903187;
			
			// aapt resource value: 0x7f0b0094
			public const int Layout148 = 2130903188;
			
			// aapt resource value: 0x7f0b0095
			public const int Layout149 = 2130903189;
			
			// aapt resource value: 0x7f0b0096
			public const int Layout150 = 2130903190;
			
			// aapt resource value: 0x7f0b0097
			public const int Layout151 = 2130903191;
			
			// aapt resource value: 0x7f0b0098
			public const int Layout152 = 2130903192;
			
			// aapt resource value: 0x7f0b0099
			public const int Layout153 = 2130903193;
			
			// aapt resource value: 0x7f0b009a
			public const int Layout154 = 2130903194;
			
			// aapt resource value: 0x7f0b009b
			public const int Layout155 = 2130903195;
			
			// aapt resource value: 0x7f0b009c
			public const int Layout156 = 2130903196;
			
			// aapt resource value: 0x7f0b009d
			public const int Layout157 = 2130903197;
			
			// aapt resource value: 0x7f0b009e
			public const int Layout158 = 2130903198;
			
			// aapt resource value: 0x7f0b009f
			public const int Layout159 = 2130903199;
			
			// aapt resource value: 0x7f0b00a1
			public const int Layout160 = 2130903201;
			
			// aapt resource value: 0x7f0b00a2
			public const int Layout161 = 2130903202;
			
			// aapt resource value: 0x7f0b00a0
			public const int Layout162 = 2130903200;
			
			// aapt resource value: 0x7f0b00a3
			public const int Layout163 = 2130903203;
			
			// aapt resource value: 0x7f0b00a4
			public const int Layout164 = 2130903204;
			
			// aapt resource value: 0x7f0b00a5
			public const int Layout165 = 2130903205;
			
			// aapt resource value: 0x7f0b00a6
			public const int Layout166 = 2130903206;
			
			// aapt resource value: 0x7f0b00a7
			public const int Layout167 = 2130903207;
			
			// aapt resource value: 0x7f0b00a8
			public const int Layout168 = 2130903208;
			
			// aapt resource value: 0x7f0b00a9
			public const int Layout169 = 2130903209;
			
			// aapt resource value: 0x7f0b00aa
			public const int Layout170 = 2130903210;
			
			// aapt resource value: 0x7f0b00ab
			public const int Layout171 = 2130903211;
			
			// aapt resource value: 0x7f0b00ac
			public const int Layout172 = 2130903212;
			
			// aapt resource value: 0x7f0b00ad
			public const int Layout173 = 2130903213;
			
			// aapt resource value: 0x7f0b00ae
			public const int Layout174 = 2130903214;
			
			// aapt resource value: 0x7f0b00af
			public const int Layout175 = 2130903215;
			
			// aapt resource value: 0x7f0b00b0
			public const int Layout176 = 2130903216;
			
			// aapt resource value: 0x7f0b00b1
			public const int Layout177 = 2130903217;
			
			// aapt resource value: 0x7f0b00b2
			public const int Layout178 = 2130903218;
			
			// aapt resource value: 0x7f0b00b3
			public const int Layout179 = 2130903219;
			
			// aapt resource value: 0x7f0b00b4
			public const int Layout180 = 2130903220;
			
			// aapt resource value: 0x7f0b00b5
			public const int Layout181 = 2130903221;
			
			// aapt resource value: 0x7f0b00b6
			public const int Layout182 = 2130903222;
			
			// aapt resource value: 0x7f0b00b7
			public const int Layout183 = 2130903223;
			
			// aapt resource value: 0x7f0b00b8
			public const int Layout184 = 2130903224;
			
			// aapt resource value: 0x7f0b00b9
			public const int Layout185 = 2130903225;
			
			// aapt resource value: 0x7f0b00ba
			public const int Layout186 = 2130903226;
			
			// aapt resource value: 0x7f0b00bb
			public const int Layout187 = 2130903227;
			
			// aapt resource value: 0x7f0b00bc
			public const int Layout188 = 2130903228;
			
			// aapt resource value: 0x7f0b00bd
			public const int Layout189 = 2130903229;
			
			// aapt resource value: 0x7f0b00be
			public const int Layout190 = 2130903230;
			
			// aapt resource value: 0x7f0b00bf
			public const int Layout191 = 2130903231;
			
			// aapt resource value: 0x7f0b00c0
			public const int Layout192 = 2130903232;
			
			// aapt resource value: 0x7f0b00c1
			public const int Layout193 = 2130903233;
			
			// aapt resource value: 0x7f0b00c2
			public const int Layout194 = 2130903234;
			
			// aapt resource value: 0x7f0b00c3
			public const int Layout195 = 2130903235;
			
			// aapt resource value: 0x7f0b00c4
			public const int Layout196 = 2130903236;
			
			// aapt resource value: 0x7f0b00c5
			public const int Layout197 = 2130903237;
			
			// aapt resource value: 0x7f0b00c6
			public const int Layout198 = 2130903238;
			
			// aapt resource value: 0x7f0b00c7
			public const int Layout199 = 2130903239;
			
			// aapt resource value: 0x7f0b00c8
			public const int Layout200 = 2130903240;
			
			// aapt resource value: 0x7f0b00c9
			public const int Layout201 = 2130903241;
			
			// aapt resource value: 0x7f0b00ca
			public const int Layout202 = 2130903242;
			
			// aapt resource value: 0x7f0b00cb
			public const int Layout203 = 2130903243;
			
			// aapt resource value: 0x7f0b00cc
			public const int Layout204 = 2130903244;
			
			// aapt resource value: 0x7f0b00cd
			public const int Layout205 = 2130903245;
			
			// aapt resource value: 0x7f0b00ce
			public const int Layout206 = 2130903246;
			
			// aapt resource value: 0x7f0b00cf
			public const int Layout207 = 2130903247;
			
			// aapt resource value: 0x7f0b00d0
			public const int Layout208 = 2130903248;
			
			// aapt resource value: 0x7f0b00d1
			public const int Layout209 = 2130903249;
			
			// aapt resource value: 0x7f0b00d2
			public const int Layout210 = 2130903250;
			
			// aapt resource value: 0x7f0b00d3
			public const int Layout211 = 2130903251;
			
			// aapt resource value: 0x7f0b00d4
			public const int Layout212 = 2130903252;
			
			// aapt resource value: 0x7f0b00d5
			public const int Layout213 = 2130903253;
			
			// aapt resource value: 0x7f0b00d6
			public const int Layout214 = 2130903254;
			
			// aapt resource value: 0x7f0b00d7
			public const int Layout215 = 2130903255;
			
			// aapt resource value: 0x7f0b00d8
			public const int Layout216 = 2130903256;
			
			// aapt resource value: 0x7f0b00d9
			public const int Layout217 = 2130903257;
			
			// aapt resource value: 0x7f0b00da
			public const int Layout218 = 2130903258;
			
			// aapt resource value: 0x7f0b00db
			public const int Layout219 = 2130903259;
			
			// aapt resource value: 0x7f0b00dc
			public const int Layout220 = 2130903260;
			
			// aapt resource value: 0x7f0b00dd
			public const int Layout221 = 2130903261;
			
			// aapt resource value: 0x7f0b00de
			public const int Layout222 = 2130903262;
			
			// aapt resource value: 0x7f0b00df
			public const int Layout223 = 2130903263;
			
			// aapt resource value: 0x7f0b00e0
			public const int Layout224 = 2130903264;
			
			// aapt resource value: 0x7f0b00e1
			public const int Layout225 = 2130903265;
			
			// aapt resource value: 0x7f0b00e2
			public const int Layout226 = 2130903266;
			
			// aapt resource value: 0x7f0b00e3
			public const int Layout227 = 2130903267;
			
			// aapt resource value: 0x7f0b00e4
			public const int Layout228 = 2130903268;
			
			// aapt resource value: 0x7f0b00e5
			public const int Layout229 = 2130903269;
			
			// aapt resource value: 0x7f0b00e6
			public const int Layout230 = 2130903270;
			
			// aapt resource value: 0x7f0b00e7
			public const int Layout231 = 2130903271;
			
			// aapt resource value: 0x7f0b00e8
			public const int Layout232 = 2130903272;
			
			// aapt resource value: 0x7f0b00e9
			public const int Layout233 = 2130903273;
			
			// aapt resource value: 0x7f0b00ea
			public const int Layout234 = 2130903274;
			
			// aapt resource value: 0x7f0b00eb
			public const int Layout235 = 2130903275;
			
			// aapt resource value: 0x7f0b00ec
			public const int Layout236 = 2130903276;
			
			// aapt resource value: 0x7f0b00ed
			public const int Layout237 = 2130903277;
			
			// aapt resource value: 0x7f0b00ee
			public const int Layout238 = 2130903278;
			
			// aapt resource value: 0x7f0b00ef
			public const int Layout239 = 2130903279;
			
			// aapt resource value: 0x7f0b00f0
			public const int Layout240 = 2130903280;
			
			// aapt resource value: 0x7f0b00f1
			public const int Layout241 = 2130903281;
			
			// aapt resource value: 0x7f0b00f2
			public const int Layout242 = 2130903282;
			
			// aapt resource value: 0x7f0b00f3
			public const int Layout243 = 2130903283;
			
			// aapt resource value: 0x7f0b00f4
			public const int Layout244 = 2130903284;
			
			// aapt resource value: 0x7f0b00f5
			public const int Layout245 = 2130903285;
			
			// aapt resource value: 0x7f0b00f6
			public const int Layout246 = 2130903286;
			
			// aapt resource value: 0x7f0b00f7
			public const int Layout247 = 2130903287;
			
			// aapt resource value: 0x7f0b00f8
			public const int Layout248 = 2130903288;
			
			// aapt resource value: 0x7f0b00f9
			public const int Layout249 = 2130903289;
			
			// aapt resource value: 0x7f0b00fa
			public const int Layout250 = 2130903290;
			
			// aapt resource value: 0x7f0b00fb
			public const int Layout251 = 2130903291;
			
			// aapt resource value: 0x7f0b00fc
			public const int Layout252 = 2130903292;
			
			// aapt resource value: 0x7f0b00fd
			public const int Layout253 = 2130903293;
			
			// aapt resource value: 0x7f0b00fe
			public const int Layout254 = 2130903294;
			
			// aapt resource value: 0x7f0b00ff
			public const int Layout255 = 2130903295;
			
			// aapt resource value: 0x7f0b0100
			public const int Layout256 = 2130903296;
			
			// aapt resource value: 0x7f0b0101
			public const int Layout257 = 2130903297;
			
			// aapt resource value: 0x7f0b0102
			public const int Layout258 = 2130903298;
			
			// aapt resource value: 0x7f0b0103
			public const int Layout259 = 2130903299;
			
			// aapt resource value: 0x7f0b0104
			public const int Layout260 = 2130903300;
			
			// aapt resource value: 0x7f0b0105
			public const int Layout261 = 2130903301;
			
			// aapt resource value: 0x7f0b0106
			public const int Layout262 = 2130903302;
			
			// aapt resource value: 0x7f0b0107
			public const int Layout263 = 2130903303;
			
			// aapt resource value: 0x7f0b0108
			public const int Layout264 = 2130903304;
			
			// aapt resource value: 0x7f0b0109
			public const int Layout265 = 2130903305;
			
			// aapt resource value: 0x7f0b010a
			public const int Layout266 = 2130903306;
			
			// aapt resource value: 0x7f0b010b
			public const int Layout267 = 2130903307;
			
			// aapt resource value: 0x7f0b010c
			public const int Layout268 = 2130903308;
			
			// aapt resource value: 0x7f0b010d
			public const int Layout269 = 2130903309;
			
			// aapt resource value: 0x7f0b010e
			public const int Layout270 = 2130903310;
			
			// aapt resource value: 0x7f0b010f
			public const int Layout271 = 2130903311;
			
			// aapt resource value: 0x7f0b0110
			public const int Layout272 = 2130903312;
			
			// aapt resource value: 0x7f0b0111
			public const int Layout273 = 2130903313;
			
			// aapt resource value: 0x7f0b0112
			public const int Layout274 = 2130903314;
			
			// aapt resource value: 0x7f0b0113
			public const int Layout275 = 2130903315;
			
			// aapt resource value: 0x7f0b0114
			public const int Layout276 = 2130903316;
			
			// aapt resource value: 0x7f0b0115
			public const int Layout277 = 2130903317;
			
			// aapt resource value: 0x7f0b0116
			public const int Layout278 = 2130903318;
			
			// aapt resource value: 0x7f0b0117
			public const int Layout279 = 2130903319;
			
			// aapt resource value: 0x7f0b0118
			public const int Layout280 = 2130903320;
			
			// aapt resource value: 0x7f0b0119
			public const int Layout281 = 2130903321;
			
			// aapt resource value: 0x7f0b011a
			public const int Layout282 = 2130903322;
			
			// aapt resource value: 0x7f0b011b
			public const int Layout283 = 2130903323;
			
			// aapt resource value: 0x7f0b011c
			public const int Layout284 = 2130903324;
			
			// aapt resource value: 0x7f0b011d
			public const int Layout285 = 2130903325;
			
			// aapt resource value: 0x7f0b011e
			public const int Layout286 = 2130903326;
			
			// aapt resource value: 0x7f0b011f
			public const int Layout287 = 2130903327;
			
			// aapt resource value: 0x7f0b0120
			public const int Layout288 = 2130903328;
			
			// aapt resource value: 0x7f0b0121
			public const int Layout289 = 2130903329;
			
			// aapt resource value: 0x7f0b0122
			public const int Layout290 = 2130903330;
			
			// aapt resource value: 0x7f0b0123
			public const int Layout291 = 2130903331;
			
			// aapt resource value: 0x7f0b0124
			public const int Layout292 = 2130903332;
			
			// aapt resource value: 0x7f0b0125
			public const int Layout293 = 2130903333;
			
			// aapt resource value: 0x7f0b0126
			public const int Layout294 = 2130903334;
			
			// aapt resource value: 0x7f0b0127
			public const int Layout295 = 2130903335;
			
			// aapt resource value: 0x7f0b0129
			public const int Layout296 = 2130903337;
			
			// aapt resource value: 0x7f0b0128
			public const int Layout297 = 2130903336;
			
			// aapt resource value: 0x7f0b012a
			public const int Layout298 = 2130903338;
			
			// aapt resource value: 0x7f0b012b
			public const int Layout299 = 2130903339;
			
			// aapt resource value: 0x7f0b012c
			public const int Layout300 = 2130903340;
			
			// aapt resource value: 0x7f0b012d
			public const int Layout301 = 2130903341;
			
			// aapt resource value: 0x7f0b012e
			public const int Layout302 = 2130903342;
			
			// aapt resource value: 0x7f0b012f
			public const int Layout303 = 2130903343;
			
			// aapt resource value: 0x7f0b0130
			public const int Layout304 = 2130903344;
			
			// aapt resource value: 0x7f0b0131
			public const int Layout305 = 2130903345;
			
			// aapt resource value: 0x7f0b0132
			public const int Layout306 = 2130903346;
			
			// aapt resource value: 0x7f0b0133
			public const int Layout307 = 2130903347;
			
			// aapt resource value: 0x7f0b0134
			public const int Layout308 = 2130903348;
			
			// aapt resource value: 0x7f0b0135
			public const int Layout309 = 2130903349;
			
			// aapt resource value: 0x7f0b0136
			public const int Layout310 = 2130903350;
			
			// aapt resource value: 0x7f0b0137
			public const int Layout311 = 2130903351;
			
			// aapt resource value: 0x7f0b0138
			public const int Layout312 = 2130903352;
			
			// aapt resource value: 0x7f0b0139
			public const int Layout313 = 2130903353;
			
			// aapt resource value: 0x7f0b013a
			public const int Layout314 = 2130903354;
			
			// aapt resource value: 0x7f0b013b
			public const int Layout315 = 2130903355;
			
			// aapt resource value: 0x7f0b013c
			public const int Layout316 = 2130903356;
			
			// aapt resource value: 0x7f0b013d
			public const int Layout317 = 2130903357;
			
			// aapt resource value: 0x7f0b013e
			public const int Layout318 = 2130903358;
			
			// aapt resource value: 0x7f0b013f
			public const int Layout319 = 2130903359;
			
			// aapt resource value: 0x7f0b0140
			public const int Layout320 = 2130903360;
			
			// aapt resource value: 0x7f0b0141
			public const int Layout321 = 2130903361;
			
			// aapt resource value: 0x7f0b0142
			public const int Layout322 = 2130903362;
			
			// aapt resource value: 0x7f0b0143
			public const int Layout323 = 2130903363;
			
			// aapt resource value: 0x7f0b0144
			public const int Layout324 = 2130903364;
			
			// aapt resource value: 0x7f0b0145
			public const int Layout325 = 2130903365;
			
			// aapt resource value: 0x7f0b0146
			public const int Layout326 = 2130903366;
			
			// aapt resource value: 0x7f0b0147
			public const int Layout327 = 2130903367;
			
			// aapt resource value: 0x7f0b0148
			public const int Layout328 = 2130903368;
			
			// aapt resource value: 0x7f0b0149
			public const int Layout329 = 2130903369;
			
			// aapt resource value: 0x7f0b014a
			public const int Layout330 = 2130903370;
			
			// aapt resource value: 0x7f0b014b
			public const int Layout331 = 2130903371;
			
			// aapt resource value: 0x7f0b014c
			public const int Layout332 = 2130903372;
			
			// aapt resource value: 0x7f0b014d
			public const int Layout333 = 2130903373;
			
			// aapt resource value: 0x7f0b014e
			public const int Layout334 = 2130903374;
			
			// aapt resource value: 0x7f0b014f
			public const int Layout335 = 2130903375;
			
			// aapt resource value: 0x7f0b0150
			public const int Layout336 = 2130903376;
			
			// aapt resource value: 0x7f0b0151
			public const int Layout337 = 2130903377;
			
			// aapt resource value: 0x7f0b0152
			public const int Layout338 = 2130903378;
			
			// aapt resource value: 0x7f0b0153
			public const int Layout339 = 2130903379;
			
			// aapt resource value: 0x7f0b0154
			public const int Layout340 = 2130903380;
			
			// aapt resource value: 0x7f0b0155
			public const int Layout341 = 2130903381;
			
			// aapt resource value: 0x7f0b0156
			public const int Layout342 = 2130903382;
			
			// aapt resource value: 0x7f0b0157
			public const int Layout343 = 2130903383;
			
			// aapt resource value: 0x7f0b0158
			public const int Layout344 = 2130903384;
			
			// aapt resource value: 0x7f0b0159
			public const int Layout345 = 2130903385;
			
			// aapt resource value: 0x7f0b015a
			public const int Layout346 = 2130903386;
			
			// aapt resource value: 0x7f0b015b
			public const int Layout347 = 2130903387;
			
			// aapt resource value: 0x7f0b015c
			public const int Layout348 = 2130903388;
			
			// aapt resource value: 0x7f0b015d
			public const int Layout349 = 2130903389;
			
			// aapt resource value: 0x7f0b015e
			public const int Layout350 = 2130903390;
			
			// aapt resource value: 0x7f0b0165
			public const int Layout351 = 2130903397;
			
			// aapt resource value: 0x7f0b015f
			public const int Layout352 = 2130903391;
			
			// aapt resource value: 0x7f0b0160
			public const int Layout353 = 2130903392;
			
			// aapt resource value: 0x7f0b0161
			public const int Layout354 = 2130903393;
			
			// aapt resource value: 0x7f0b0162
			public const int Layout355 = 2130903394;
			
			// aapt resource value: 0x7f0b0163
			public const int Layout356 = 2130903395;
			
			// aapt resource value: 0x7f0b0164
			public const int Layout357 = 2130903396;
			
			// aapt resource value: 0x7f0b0166
			public const int Layout358 = 2130903398;
			
			// aapt resource value: 0x7f0b0167
			public const int Layout359 = 2130903399;
			
			// aapt resource value: 0x7f0b0168
			public const int Layout360 = 2130903400;
			
			// aapt resource value: 0x7f0b0169
			public const int Layout361 = 2130903401;
			
			// aapt resource value: 0x7f0b016a
			public const int Layout362 = 2130903402;
			
			// aapt resource value: 0x7f0b016b
			public const int Layout363 = 2130903403;
			
			// aapt resource value: 0x7f0b016c
			public const int Layout364 = 2130903404;
			
			// aapt resource value: 0x7f0b016d
			public const int Layout365 = 2130903405;
			
			// aapt resource value: 0x7f0b016e
			public const int Layout366 = 2130903406;
			
			// aapt resource value: 0x7f0b016f
			public const int Layout367 = 2130903407;
			
			// aapt resource value: 0x7f0b0170
			public const int Layout368 = 2130903408;
			
			// aapt resource value: 0x7f0b0171
			public const int Layout369 = 2130903409;
			
			// aapt resource value: 0x7f0b0172
			public const int Layout370 = 2130903410;
			
			// aapt resource value: 0x7f0b0173
			public const int Layout371 = 2130903411;
			
			// aapt resource value: 0x7f0b0174
			public const int Layout372 = 2130903412;
			
			// aapt resource value: 0x7f0b0175
			public const int Layout373 = 2130903413;
			
			// aapt resource value: 0x7f0b0176
			public const int Layout374 = 2130903414;
			
			// aapt resource value: 0x7f0b0177
			public const int Layout375 = 2130903415;
			
			// aapt resource value: 0x7f0b0178
			public const int Layout376 = 2130903416;
			
			// aapt resource value: 0x7f0b0179
			public const int Layout377 = 2130903417;
			
			// aapt resource value: 0x7f0b017a
			public const int Layout378 = 2130903418;
			
			// aapt resource value: 0x7f0b017b
			public const int Layout379 = 2130903419;
			
			// aapt resource value: 0x7f0b017c
			public const int Layout380 = 2130903420;
			
			// aapt resource value: 0x7f0b017d
			public const int Layout381 = 2130903421;
			
			// aapt resource value: 0x7f0b017e
			public const int Layout382 = 2130903422;
			
			// aapt resource value: 0x7f0b017f
			public const int Layout383 = 2130903423;
			
			// aapt resource value: 0x7f0b0180
			public const int Layout384 = 2130903424;
			
			// aapt resource value: 0x7f0b0181
			public const int Layout385 = 2130903425;
			
			// aapt resource value: 0x7f0b0182
			public const int Layout386 = 2130903426;
			
			// aapt resource value: 0x7f0b0183
			public const int Layout387 = 2130903427;
			
			// aapt resource value: 0x7f0b0184
			public const int Layout388 = 2130903428;
			
			// aapt resource value: 0x7f0b0185
			public const int Layout389 = 2130903429;
			
			// aapt resource value: 0x7f0b0186
			public const int Layout390 = 2130903430;
			
			// aapt resource value: 0x7f0b0187
			public const int Layout391 = 2130903431;
			
			// aapt resource value: 0x7f0b0188
			public const int Layout392 = 2130903432;
			
			// aapt resource value: 0x7f0b0189
			public const int Layout393 = 2130903433;
			
			// aapt resource value: 0x7f0b018a
			public const int Layout394 = 2130903434;
			
			// aapt resource value: 0x7f0b018b
			public const int Layout395 = 2130903435;
			
			// aapt resource value: 0x7f0b018c
			public const int Layout396 = 2130903436;
			
			// aapt resource value: 0x7f0b018d
			public const int Layout397 = 2130903437;
			
			// aapt resource value: 0x7f0b018e
			public const int Layout398 = 2130903438;
			
			// aapt resource value: 0x7f0b018f
			public const int Layout399 = 2130903439;
			
			// aapt resource value: 0x7f0b0190
			public const int Layout400 = 2130903440;
			
			// aapt resource value: 0x7f0b0191
			public const int Layout401 = 2130903441;
			
			// aapt resource value: 0x7f0b0192
			public const int Layout402 = 2130903442;
			
			// aapt resource value: 0x7f0b0193
			public const int Layout403 = 2130903443;
			
			// aapt resource value: 0x7f0b0194
			public const int Layout404 = 2130903444;
			
			// aapt resource value: 0x7f0b0195
			public const int Layout405 = 2130903445;
			
			// aapt resource value: 0x7f0b0196
			public const int Layout406 = 2130903446;
			
			// aapt resource value: 0x7f0b0197
			public const int Layout407 = 2130903447;
			
			// aapt resource value: 0x7f0b0198
			public const int Layout408 = 2130903448;
			
			// aapt resource value: 0x7f0b0199
			public const int Layout409 = 2130903449;
			
			// aapt resource value: 0x7f0b019a
			public const int Layout410 = 2130903450;
			
			// aapt resource value: 0x7f0b019b
			public const int Layout411 = 2130903451;
			
			// aapt resource value: 0x7f0b019c
			public const int Layout412 = 2130903452;
			
			// aapt resource value: 0x7f0b019d
			public const int Layout413 = 2130903453;
			
			// aapt resource value: 0x7f0b019e
			public const int Layout414 = 2130903454;
			
			// aapt resource value: 0x7f0b019f
			public const int Layout415 = 2130903455;
			
			// aapt resource value: 0x7f0b01a0
			public const int Layout416 = 2130903456;
			
			// aapt resource value: 0x7f0b01a1
			public const int Layout417 = 2130903457;
			
			// aapt resource value: 0x7f0b01a2
			public const int Layout418 = 2130903458;
			
			// aapt resource value: 0x7f0b01a3
			public const int Layout419 = 2130903459;
			
			// aapt resource value: 0x7f0b01a4
			public const int Layout420 = 2130903460;
			
			// aapt resource value: 0x7f0b01a5
			public const int Layout421 = 2130903461;
			
			// aapt resource value: 0x7f0b01a6
			public const int Layout422 = 2130903462;
			
			// aapt resource value: 0x7f0b01a7
			public const int Layout423 = 2130903463;
			
			// aapt resource value: 0x7f0b01a8
			public const int Layout424 = 2130903464;
			
			// aapt resource value: 0x7f0b01a9
			public const int Layout425 = 2130903465;
			
			// aapt resource value: 0x7f0b01aa
			public const int Layout426 = 2130903466;
			
			// aapt resource value: 0x7f0b01ab
			public const int Layout427 = 2130903467;
			
			// aapt resource value: 0x7f0b01ac
			public const int Layout428 = 2130903468;
			
			// aapt resource value: 0x7f0b01ad
			public const int Layout429 = 2130903469;
			
			// aapt resource value: 0x7f0b01ae
			public const int Layout430 = 2130903470;
			
			// aapt resource value: 0x7f0b01af
			public const int Layout431 = 2130903471;
			
			// aapt resource value: 0x7f0b01b0
			public const int Layout432 = 2130903472;
			
			// aapt resource value: 0x7f0b01b1
			public const int Layout433 = 2130903473;
			
			// aapt resource value: 0x7f0b01b2
			public const int Layout434 = 2130903474;
			
			// aapt resource value: 0x7f0b01b3
			public const int Layout435 = 2130903475;
			
			// aapt resource value: 0x7f0b01b4
			public const int Layout436 = 2130903476;
			
			// aapt resource value: 0x7f0b01b5
			public const int Layout437 = 2130903477;
			
			// aapt resource value: 0x7f0b01b6
			public const int Layout438 = 2130903478;
			
			// aapt resource value: 0x7f0b01b7
			public const int Layout439 = 2130903479;
			
			// aapt resource value: 0x7f0b01b8
			public const int Layout440 = 2130903480;
			
			// aapt resource value: 0x7f0b01b9
			public const int Layout441 = 2130903481;
			
			// aapt resource value: 0x7f0b01ba
			public const int Layout442 = 2130903482;
			
			// aapt resource value: 0x7f0b01bb
			public const int Layout443 = 2130903483;
			
			// aapt resource value: 0x7f0b01bc
			public const int Layout444 = 2130903484;
			
			// aapt resource value: 0x7f0b01bd
			public const int Layout445 = 2130903485;
			
			// aapt resource value: 0x7f0b01be
			public const int Layout446 = 2130903486;
			
			// aapt resource value: 0x7f0b01bf
			public const int Layout447 = 2130903487;
			
			// aapt resource value: 0x7f0b01c0
			public const int Layout448 = 2130903488;
			
			// aapt resource value: 0x7f0b01c1
			public const int Layout449 = 2130903489;
			
			// aapt resource value: 0x7f0b01c2
			public const int Layout450 = 2130903490;
			
			// aapt resource value: 0x7f0b01c3
			public const int Layout451 = 2130903491;
			
			// aapt resource value: 0x7f0b01c4
			public const int Layout452 = 2130903492;
			
			// aapt resource value: 0x7f0b01c5
			public const int Layout453 = 2130903493;
			
			// aapt resource value: 0x7f0b01c6
			public const int Layout454 = 2130903494;
			
			// aapt resource value: 0x7f0b01c7
			public const int Layout455 = 2130903495;
			
			// aapt resource value: 0x7f0b01c8
			public const int Layout456 = 2130903496;
			
			// aapt resource value: 0x7f0b01c9
			public const int Layout457 = 2130903497;
			
			// aapt resource value: 0x7f0b01ca
			public const int Layout458 = 2130903498;
			
			// aapt resource value: 0x7f0b01cb
			public const int Layout459 = 2130903499;
			
			// aapt resource value: 0x7f0b01cc
			public const int Layout460 = 2130903500;
			
			// aapt resource value: 0x7f0b01cd
			public const int Layout461 = 2130903501;
			
			// aapt resource value: 0x7f0b01ce
			public const int Layout462 = 2130903502;
			
			// aapt resource value: 0x7f0b01cf
			public const int Layout463 = 2130903503;
			
			// aapt resource value: 0x7f0b01d0
			public const int Layout464 = 2130903504;
			
			// aapt resource value: 0x7f0b01d1
			public const int Layout465 = 2130903505;
			
			// aapt resource value: 0x7f0b01d2
			public const int Layout466 = 2130903506;
			
			// aapt resource value: 0x7f0b01d3
			public const int Layout467 = 2130903507;
			
			// aapt resource value: 0x7f0b01d4
			public const int Layout468 = 2130903508;
			
			// aapt resource value: 0x7f0b01d5
			public const int Layout469 = 2130903509;
			
			// aapt resource value: 0x7f0b01d6
			public const int Layout470 = 2130903510;
			
			// aapt resource value: 0x7f0b01d7
			public const int Layout471 = 2130903511;
			
			// aapt resource value: 0x7f0b01d8
			public const int Layout472 = 2130903512;
			
			// aapt resource value: 0x7f0b01d9
			public const int Layout473 = 2130903513;
			
			// aapt resource value: 0x7f0b01da
			public const int Layout474 = 2130903514;
			
			// aapt resource value: 0x7f0b01db
			public const int Layout475 = 2130903515;
			
			// aapt resource value: 0x7f0b01dc
			public const int Layout476 = 2130903516;
			
			// aapt resource value: 0x7f0b01dd
			public const int Layout477 = 2130903517;
			
			// aapt resource value: 0x7f0b01de
			public const int Layout478 = 2130903518;
			
			// aapt resource value: 0x7f0b01df
			public const int Layout479 = 2130903519;
			
			// aapt resource value: 0x7f0b01e0
			public const int Layout480 = 2130903520;
			
			// aapt resource value: 0x7f0b01e1
			public const int Layout481 = 2130903521;
			
			// aapt resource value: 0x7f0b01e2
			public const int Layout482 = 2130903522;
			
			// aapt resource value: 0x7f0b01e3
			public const int Layout483 = 2130903523;
			
			// aapt resource value: 0x7f0b01e4
			public const int Layout484 = 2130903524;
			
			// aapt resource value: 0x7f0b01e5
			public const int Layout485 = 2130903525;
			
			// aapt resource value: 0x7f0b01e6
			public const int Layout486 = 2130903526;
			
			// aapt resource value: 0x7f0b01e7
			public const int Layout487 = 2130903527;
			
			// aapt resource value: 0x7f0b01e8
			public const int Layout488 = 2130903528;
			
			// aapt resource value: 0x7f0b01e9
			public const int Layout489 = 2130903529;
			
			// aapt resource value: 0x7f0b01ea
			public const int Layout490 = 2130903530;
			
			// aapt resource value: 0x7f0b01eb
			public const int Layout491 = 2130903531;
			
			// aapt resource value: 0x7f0b01ec
			public const int Layout492 = 2130903532;
			
			// aapt resource value: 0x7f0b01ed
			public const int Layout493 = 2130903533;
			
			// aapt resource value: 0x7f0b01ee
			public const int Layout494 = 2130903534;
			
			// aapt resource value: 0x7f0b01ef
			public const int Layout495 = 2130903535;
			
			// aapt resource value: 0x7f0b01f2
			public const int Layout496 = 2130903538;
			
			// aapt resource value: 0x7f0b01f3
			public const int Layout497 = 2130903539;
			
			// aapt resource value: 0x7f0b01f4
			public const int Layout498 = 2130903540;
			
			// aapt resource value: 0x7f0b01f0
			public const int Layout499 = 2130903536;
			
			// aapt resource value: 0x7f0b01f1
			public const int Layout500 = 2130903537;
			
			// aapt resource value: 0x7f0b01f5
			public const int Layout501 = 2130903541;
			
			// aapt resource value: 0x7f0b01f6
			public const int Layout502 = 2130903542;
			
			// aapt resource value: 0x7f0b01f7
			public const int Layout503 = 2130903543;
			
			// aapt resource value: 0x7f0b01f8
			public const int Layout504 = 2130903544;
			
			// aapt resource value: 0x7f0b01f9
			public const int Layout505 = 2130903545;
			
			// aapt resource value: 0x7f0b01fa
			public const int Layout506 = 2130903546;
			
			// aapt resource value: 0x7f0b01fb
			public const int Layout507 = 2130903547;
			
			// aapt resource value: 0x7f0b01fc
			public const int Layout508 = 2130903548;
			
			// aapt resource value: 0x7f0b01fd
			public const int Layout509 = 2130903549;
			
			// aapt resource value: 0x7f0b01fe
			public const int Layout510 = 2130903550;
			
			// aapt resource value: 0x7f0b01ff
			public const int Layout511 = 2130903551;
			
			// aapt resource value: 0x7f0b0200
			public const int Layout512 = 2130903552;
			
			// aapt resource value: 0x7f0b0201
			public const int Layout513 = 2130903553;
			
			// aapt resource value: 0x7f0b0202
			public const int Layout514 = 2130903554;
			
			// aapt resource value: 0x7f0b0203
			public const int Layout515 = 2130903555;
			
			// aapt resource value: 0x7f0b0204
			public const int Layout516 = 2130903556;
			
			// aapt resource value: 0x7f0b0205
			public const int Layout517 = 2130903557;
			
			// aapt resource value: 0x7f0b0206
			public const int Layout518 = 2130903558;
			
			// aapt resource value: 0x7f0b0207
			public const int Layout519 = 2130903559;
			
			// aapt resource value: 0x7f0b0208
			public const int Layout520 = 2130903560;
			
			// aapt resource value: 0x7f0b0209
			public const int Layout521 = 2130903561;
			
			// aapt resource value: 0x7f0b020a
			public const int Layout522 = 2130903562;
			
			// aapt resource value: 0x7f0b020b
			public const int Layout523 = 2130903563;
			
			// aapt resource value: 0x7f0b020c
			public const int Layout524 = 2130903564;
			
			// aapt resource value: 0x7f0b020d
			public const int Layout525 = 2130903565;
			
			// aapt resource value: 0x7f0b020e
			public const int Layout526 = 2130903566;
			
			// aapt resource value: 0x7f0b020f
			public const int Layout527 = 2130903567;
			
			// aapt resource value: 0x7f0b0210
			public const int Layout528 = 2130903568;
			
			// aapt resource value: 0x7f0b0211
			public const int Layout529 = 2130903569;
			
			// aapt resource value: 0x7f0b0212
			public const int Layout530 = 2130903570;
			
			// aapt resource value: 0x7f0b0213
			public const int Layout531 = 2130903571;
			
			// aapt resource value: 0x7f0b0214
			public const int Layout532 = 2130903572;
			
			// aapt resource value: 0x7f0b0215
			public const int Layout533 = 2130903573;
			
			// aapt resource value: 0x7f0b0216
			public const int Layout534 = 2130903574;
			
			// aapt resource value: 0x7f0b0217
			public const int Layout535 = 2130903575;
			
			// aapt resource value: 0x7f0b0218
			public const int Layout536 = 2130903576;
			
			// aapt resource value: 0x7f0b0219
			public const int Layout537 = 2130903577;
			
			// aapt resource value: 0x7f0b021a
			public const int Layout538 = 2130903578;
			
			// aapt resource value: 0x7f0b021b
			public const int Layout539 = 2130903579;
			
			// aapt resource value: 0x7f0b021c
			public const int Layout540 = 2130903580;
			
			// aapt resource value: 0x7f0b021d
			public const int Layout541 = 2130903581;
			
			// aapt resource value: 0x7f0b021e
			public const int Layout542 = 2130903582;
			
			// aapt resource value: 0x7f0b021f
			public const int Layout543 = 2130903583;
			
			// aapt resource value: 0x7f0b0220
			public const int Layout544 = 2130903584;
			
			// aapt resource value: 0x7f0b0221
			public const int Layout545 = 2130903585;
			
			// aapt resource value: 0x7f0b0222
			public const int Layout546 = 2130903586;
			
			// aapt resource value: 0x7f0b0223
			public const int Layout547 = 2130903587;
			
			// aapt resource value: 0x7f0b0224
			public const int Layout548 = 2130903588;
			
			// aapt resource value: 0x7f0b0225
			public const int Layout549 = 2130903589;
			
			// aapt resource value: 0x7f0b0226
			public const int Layout550 = 2130903590;
			
			// aapt resource value: 0x7f0b0227
			public const int Layout551 = 2130903591;
			
			// aapt resource value: 0x7f0b0228
			public const int Layout552 = 2130903592;
			
			// aapt resource value: 0x7f0b0229
			public const int Layout553 = 2130903593;
			
			// aapt resource value: 0x7f0b022a
			public const int Layout554 = 2130903594;
			
			// aapt resource value: 0x7f0b022b
			public const int Layout555 = 2130903595;
			
			// aapt resource value: 0x7f0b022c
			public const int Layout556 = 2130903596;
			
			// aapt resource value: 0x7f0b022d
			public const int Layout557 = 2130903597;
			
			// aapt resource value: 0x7f0b022e
			public const int Layout558 = 2130903598;
			
			// aapt resource value: 0x7f0b022f
			public const int Layout559 = 2130903599;
			
			// aapt resource value: 0x7f0b0230
			public const int Layout560 = 2130903600;
			
			// aapt resource value: 0x7f0b0231
			public const int Layout561 = 2130903601;
			
			// aapt resource value: 0x7f0b0232
			public const int Layout562 = 2130903602;
			
			// aapt resource value: 0x7f0b0233
			public const int Layout563 = 2130903603;
			
			// aapt resource value: 0x7f0b0234
			public const int Layout564 = 2130903604;
			
			// aapt resource value: 0x7f0b0235
			public const int Layout565 = 2130903605;
			
			// aapt resource value: 0x7f0b0236
			public const int Layout566 = 2130903606;
			
			// aapt resource value: 0x7f0b0237
			public const int Layout567 = 2130903607;
			
			// aapt resource value: 0x7f0b0238
			public const int Layout568 = 2130903608;
			
			// aapt resource value: 0x7f0b0239
			public const int Layout569 = 2130903609;
			
			// aapt resource value: 0x7f0b023a
			public const int Layout570 = 2130903610;
			
			// aapt resource value: 0x7f0b023b
			public const int Layout571 = 2130903611;
			
			// aapt resource value: 0x7f0b023c
			public const int Layout572 = 2130903612;
			
			// aapt resource value: 0x7f0b023d
			public const int Layout573 = 2130903613;
			
			// aapt resource value: 0x7f0b023e
			public const int Layout574 = 2130903614;
			
			// aapt resource value: 0x7f0b023f
			public const int Layout575 = 2130903615;
			
			// aapt resource value: 0x7f0b0240
			public const int Layout576 = 2130903616;
			
			// aapt resource value: 0x7f0b0241
			public const int Layout577 = 2130903617;
			
			// aapt resource value: 0x7f0b0242
			public const int Layout578 = 2130903618;
			
			// aapt resource value: 0x7f0b0243
			public const int Layout579 = 2130903619;
			
			// aapt resource value: 0x7f0b0244
			public const int Layout580 = 2130903620;
			
			// aapt resource value: 0x7f0b0245
			public const int Layout581 = 2130903621;
			
			// aapt resource value: 0x7f0b0246
			public const int Layout582 = 2130903622;
			
			// aapt resource value: 0x7f0b0247
			public const int Layout583 = 2130903623;
			
			// aapt resource value: 0x7f0b0248
			public const int Layout584 = 2130903624;
			
			// aapt resource value: 0x7f0b0249
			public const int Layout585 = 2130903625;
			
			// aapt resource value: 0x7f0b024a
			public const int Layout586 = 2130903626;
			
			// aapt resource value: 0x7f0b024b
			public const int Layout587 = 2130903627;
			
			// aapt resource value: 0x7f0b024c
			public const int Layout588 = 2130903628;
			
			// aapt resource value: 0x7f0b024d
			public const int Layout589 = 2130903629;
			
			// aapt resource value: 0x7f0b024e
			public const int Layout590 = 2130903630;
			
			// aapt resource value: 0x7f0b024f
			public const int Layout591 = 2130903631;
			
			// aapt resource value: 0x7f0b0250
			public const int Layout592 = 2130903632;
			
			// aapt resource value: 0x7f0b0251
			public const int Layout593 = 2130903633;
			
			// aapt resource value: 0x7f0b0252
			public const int Layout594 = 2130903634;
			
			// aapt resource value: 0x7f0b0253
			public const int Layout595 = 2130903635;
			
			// aapt resource value: 0x7f0b0254
			public const int Layout596 = 2130903636;
			
			// aapt resource value: 0x7f0b0255
			public const int Layout597 = 2130903637;
			
			// aapt resource value: 0x7f0b0256
			public const int Layout598 = 2130903638;
			
			// aapt resource value: 0x7f0b0257
			public const int Layout599 = 2130903639;
			
			// aapt resource value: 0x7f0b0258
			public const int Layout600 = 2130903640;
			
			// aapt resource value: 0x7f0b0259
			public const int Layout601 = 2130903641;
			
			// aapt resource value: 0x7f0b025a
			public const int Layout602 = 2130903642;
			
			// aapt resource value: 0x7f0b025b
			public const int Layout603 = 2130903643;
			
			// aapt resource value: 0x7f0b025c
			public const int Layout604 = 2130903644;
			
			// aapt resource value: 0x7f0b025d
			public const int Layout605 = 2130903645;
			
			// aapt resource value: 0x7f0b025e
			public const int Layout606 = 2130903646;
			
			// aapt resource value: 0x7f0b025f
			public const int Layout607 = 2130903647;
			
			// aapt resource value: 0x7f0b0260
			public const int Layout608 = 2130903648;
			
			// aapt resource value: 0x7f0b0261
			public const int Layout609 = 2130903649;
			
			// aapt resource value: 0x7f0b0262
			public const int Layout610 = 2130903650;
			
			// aapt resource value: 0x7f0b0263
			public const int Layout611 = 2130903651;
			
			// aapt resource value: 0x7f0b0264
			public const int Layout612 = 2130903652;
			
			// aapt resource value: 0x7f0b0265
			public const int Layout613 = 2130903653;
			
			// aapt resource value: 0x7f0b0266
			public const int Layout614 = 2130903654;
			
			// aapt resource value: 0x7f0b0267
			public const int Layout615 = 2130903655;
			
			// aapt resource value: 0x7f0b0268
			public const int Layout616 = 2130903656;
			
			// aapt resource value: 0x7f0b0269
			public const int Layout617 = 2130903657;
			
			// aapt resource value: 0x7f0b026a
			public const int Layout618 = 2130903658;
			
			// aapt resource value: 0x7f0b026b
			public const int Layout619 = 2130903659;
			
			// aapt resource value: 0x7f0b026c
			public const int Layout620 = 2130903660;
			
			// aapt resource value: 0x7f0b026d
			public const int Layout621 = 2130903661;
			
			// aapt resource value: 0x7f0b026e
			public const int Layout622 = 2130903662;
			
			// aapt resource value: 0x7f0b026f
			public const int Layout623 = 2130903663;
			
			// aapt resource value: 0x7f0b0270
			public const int Layout624 = 2130903664;
			
			// aapt resource value: 0x7f0b0271
			public const int Layout625 = 2130903665;
			
			// aapt resource value: 0x7f0b0272
			public const int Layout626 = 2130903666;
			
			// aapt resource value: 0x7f0b0273
			public const int Layout627 = 2130903667;
			
			// aapt resource value: 0x7f0b0274
			public const int Layout628 = 2130903668;
			
			// aapt resource value: 0x7f0b0275
			public const int Layout629 = 2130903669;
			
			// aapt resource value: 0x7f0b0276
			public const int Layout630 = 2130903670;
			
			// aapt resource value: 0x7f0b0277
			public const int Layout631 = 2130903671;
			
			// aapt resource value: 0x7f0b0278
			public const int Layout632 = 2130903672;
			
			// aapt resource value: 0x7f0b0279
			public const int Layout633 = 2130903673;
			
			// aapt resource value: 0x7f0b027a
			public const int Layout634 = 2130903674;
			
			// aapt resource value: 0x7f0b027b
			public const int Layout635 = 2130903675;
			
			// aapt resource value: 0x7f0b027c
			public const int Layout636 = 2130903676;
			
			// aapt resource value: 0x7f0b027d
			public const int Layout637 = 2130903677;
			
			// aapt resource value: 0x7f0b027e
			public const int Layout638 = 2130903678;
			
			// aapt resource value: 0x7f0b027f
			public const int Layout639 = 2130903679;
			
			// aapt resource value: 0x7f0b0280
			public const int Layout640 = 2130903680;
			
			// aapt resource value: 0x7f0b0281
			public const int Layout641 = 2130903681;
			
			// aapt resource value: 0x7f0b0282
			public const int Layout642 = 2130903682;
			
			// aapt resource value: 0x7f0b0283
			public const int Layout643 = 2130903683;
			
			// aapt resource value: 0x7f0b0284
			public const int Layout644 = 2130903684;
			
			// aapt resource value: 0x7f0b0285
			public const int Layout645 = 2130903685;
			
			// aapt resource value: 0x7f0b0286
			public const int Layout646 = 2130903686;
			
			// aapt resource value: 0x7f0b0287
			public const int Layout647 = 2130903687;
			
			// aapt resource value: 0x7f0b0288
			public const int Layout648 = 2130903688;
			
			// aapt resource value: 0x7f0b0289
			public const int Layout649 = 2130903689;
			
			// aapt resource value: 0x7f0b028a
			public const int Layout650 = 2130903690;
			
			// aapt resource value: 0x7f0b028b
			public const int Layout651 = 2130903691;
			
			// aapt resource value: 0x7f0b028c
			public const int Layout652 = 2130903692;
			
			// aapt resource value: 0x7f0b028d
			public const int Layout653 = 2130903693;
			
			// aapt resource value: 0x7f0b028e
			public const int Layout654 = 2130903694;
			
			// aapt resource value: 0x7f0b028f
			public const int Layout655 = 2130903695;
			
			// aapt resource value: 0x7f0b0290
			public const int Layout656 = 2130903696;
			
			// aapt resource value: 0x7f0b0291
			public const int Layout657 = 2130903697;
			
			// aapt resource value: 0x7f0b0292
			public const int Layout658 = 2130903698;
			
			// aapt resource value: 0x7f0b0293
			public const int Layout659 = 2130903699;
			
			// aapt resource value: 0x7f0b0294
			public const int Layout660 = 2130903700;
			
			// aapt resource value: 0x7f0b0295
			public const int Layout661 = 2130903701;
			
			// aapt resource value: 0x7f0b0296
			public const int Layout662 = 2130903702;
			
			// aapt resource value: 0x7f0b0297
			public const int Layout663 = 2130903703;
			
			// aapt resource value: 0x7f0b0298
			public const int Layout664 = 2130903704;
			
			// aapt resource value: 0x7f0b0299
			public const int Layout665 = 2130903705;
			
			// aapt resource value: 0x7f0b029a
			public const int Layout666 = 2130903706;
			
			// aapt resource value: 0x7f0b029b
			public const int Layout667 = 2130903707;
			
			// aapt resource value: 0x7f0b029c
			public const int Layout668 = 2130903708;
			
			// aapt resource value: 0x7f0b029d
			public const int Layout669 = 2130903709;
			
			// aapt resource value: 0x7f0b029e
			public const int Layout670 = 2130903710;
			
			// aapt resource value: 0x7f0b029f
			public const int Layout671 = 2130903711;
			
			// aapt resource value: 0x7f0b02a0
			public const int Layout672 = 2130903712;
			
			// aapt resource value: 0x7f0b02a1
			public const int Layout673 = 2130903713;
			
			// aapt resource value: 0x7f0b02a2
			public const int Layout674 = 2130903714;
			
			// aapt resource value: 0x7f0b02a3
			public const int Layout675 = 2130903715;
			
			// aapt resource value: 0x7f0b02a4
			public const int Layout676 = 2130903716;
			
			// aapt resource value: 0x7f0b02a5
			public const int Layout677 = 2130903717;
			
			// aapt resource value: 0x7f0b02a6
			public const int Layout678 = 2130903718;
			
			// aapt resource value: 0x7f0b02a7
			public const int Layout679 = 2130903719;
			
			// aapt resource value: 0x7f0b02a8
			public const int Layout680 = 2130903720;
			
			// aapt resource value: 0x7f0b02a9
			public const int Layout681 = 2130903721;
			
			// aapt resource value: 0x7f0b02aa
			public const int Layout682 = 2130903722;
			
			// aapt resource value: 0x7f0b02ab
			public const int Layout683 = 2130903723;
			
			// aapt resource value: 0x7f0b02ac
			public const int Layout684 = 2130903724;
			
			// aapt resource value: 0x7f0b02ad
			public const int Layout685 = 2130903725;
			
			// aapt resource value: 0x7f0b02ae
			public const int Layout686 = 2130903726;
			
			// aapt resource value: 0x7f0b02af
			public const int Layout687 = 2130903727;
			
			// aapt resource value: 0x7f0b02b0
			public const int Layout688 = 2130903728;
			
			// aapt resource value: 0x7f0b02b1
			public const int Layout689 = 2130903729;
			
			// aapt resource value: 0x7f0b02b2
			public const int Layout690 = 2130903730;
			
			// aapt resource value: 0x7f0b02b3
			public const int Layout691 = 2130903731;
			
			// aapt resource value: 0x7f0b02b4
			public const int Layout692 = 2130903732;
			
			// aapt resource value: 0x7f0b02b5
			public const int Layout693 = 2130903733;
			
			// aapt resource value: 0x7f0b02b6
			public const int Layout694 = 2130903734;
			
			// aapt resource value: 0x7f0b02b7
			public const int Layout695 = 2130903735;
			
			// aapt resource value: 0x7f0b02b8
			public const int Layout696 = 2130903736;
			
			// aapt resource value: 0x7f0b02b9
			public const int Layout697 = 2130903737;
			
			// aapt resource value: 0x7f0b02ba
			public const int Layout698 = 2130903738;
			
			// aapt resource value: 0x7f0b02bb
			public const int Layout699 = 2130903739;
			
			// aapt resource value: 0x7f0b02bc
			public const int Layout700 = 2130903740;
			
			// aapt resource value: 0x7f0b02bd
			public const int Layout701 = 2130903741;
			
			// aapt resource value: 0x7f0b02be
			public const int Layout702 = 2130903742;
			
			// aapt resource value: 0x7f0b02bf
			public const int Layout703 = 2130903743;
			
			// aapt resource value: 0x7f0b02c0
			public const int Layout704 = 2130903744;
			
			// aapt resource value: 0x7f0b02c1
			public const int Layout705 = 2130903745;
			
			// aapt resource value: 0x7f0b02c2
			public const int Layout706 = 2130903746;
			
			// aapt resource value: 0x7f0b02c3
			public const int Layout707 = 2130903747;
			
			// aapt resource value: 0x7f0b02c4
			public const int Layout708 = 2130903748;
			
			// aapt resource value: 0x7f0b02c5
			public const int Layout709 = 2130903749;
			
			// aapt resource value: 0x7f0b02c6
			public const int Layout710 = 2130903750;
			
			// aapt resource value: 0x7f0b02c7
			public const int Layout711 = 2130903751;
			
			// aapt resource value: 0x7f0b02c8
			public const int Layout712 = 2130903752;
			
			// aapt resource value: 0x7f0b02c9
			public const int Layout713 = 2130903753;
			
			// aapt resource value: 0x7f0b02ca
			public const int Layout714 = 2130903754;
			
			// aapt resource value: 0x7f0b02cb
			public const int Layout715 = 2130903755;
			
			// aapt resource value: 0x7f0b02cc
			public const int Layout716 = 2130903756;
			
			// aapt resource value: 0x7f0b02cd
			public const int Layout717 = 2130903757;
			
			// aapt resource value: 0x7f0b02ce
			public const int Layout718 = 2130903758;
			
			// aapt resource value: 0x7f0b02cf
			public const int Layout719 = 2130903759;
			
			// aapt resource value: 0x7f0b02d0
			public const int Layout720 = 2130903760;
			
			// aapt resource value: 0x7f0b02d1
			public const int Layout721 = 2130903761;
			
			// aapt resource value: 0x7f0b02d2
			public const int Layout722 = 2130903762;
			
			// aapt resource value: 0x7f0b02d3
			public const int Layout723 = 2130903763;
			
			// aapt resource value: 0x7f0b02d4
			public const int Layout724 = 2130903764;
			
			// aapt resource value: 0x7f0b02d5
			public const int Layout725 = 2130903765;
			
			// aapt resource value: 0x7f0b02d6
			public const int Layout726 = 2130903766;
			
			// aapt resource value: 0x7f0b02d7
			public const int Layout727 = 2130903767;
			
			// aapt resource value: 0x7f0b02d8
			public const int Layout728 = 2130903768;
			
			// aapt resource value: 0x7f0b02d9
			public const int Layout729 = 2130903769;
			
			// aapt resource value: 0x7f0b02da
			public const int Layout730 = 2130903770;
			
			// aapt resource value: 0x7f0b02db
			public const int Layout731 = 2130903771;
			
			// aapt resource value: 0x7f0b02dc
			public const int Layout732 = 2130903772;
			
			// aapt resource value: 0x7f0b02dd
			public const int Layout733 = 2130903773;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() { }
		}
		
		public class Animation {
			
			// aapt resource value: 0x7f0e0000
			public const int Anim0 = 2130968576;
			
			// aapt resource value: 0x7f0e0001
			public const int Anim1 = 2130968577;
			
			// aapt resource value: 0x7f0e0002
			public const int Anim2 = 2130968578;
			
			// aapt resource value: 0x7f0e0003
			public const int Anim3 = 2130968579;
			
			// aapt resource value: 0x7f0e0004
			public const int Anim4 = 2130968580;
			
			static Animation()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation() { }
		}
	}
}
#pragma warning restore 1591
