#pragma warning disable 1591

namespace App.Views {
	
	public partial class Resource {
		
		public class ImageIds {
			
			public const int Id2131230730 = 2131230730;
			
			public const int Id2131230731 = 2131230731;
			
			public const int Id2131230732 = 2131230732;
			
			public const int Id2131230733 = 2131230733;
			
			public const int Id2131230734 = 2131230734;
			
			public const int Id2131230735 = 2131230735;
			
			public const int Id2131230736 = 2131230736;
			
			public const int Id2131230737 = 2131230737;
			
			public const int Id2131230738 = 2131230738;
			
			public const int Id2131230739 = 2131230739;
			
			public const int Id2131230740 = 2131230740;
			
			public const int Id2131230741 = 2131230741;
			
			public const int Id2131230742 = 2131230742;
			
			public const int Id2131230743 = 2131230743;
			
			public const int Id2131230744 = 2131230744;
			
			public const int Id2131230745 = 2131230745;
			
			public const int Id2131230746 = 2131230746;
			
			public const int Id2131230747 = 2131230747;
			
			public const int Id2131230748 = 2131230748;
			
			public const int Id2131230749 = 2131230749;
			
			public const int Id2131230750 = 2131230750;
			
			public const int Id2131230751 = 2131230751;
			
			public const int Id2131230752 = 2131230752;
			
			public const int Id2131230753 = 2131230753;
			
			public const int Id2131230754 = 2131230754;
			
			public const int Id2131230755 = 2131230755;
			
			public const int Id2131230756 = 2131230756;
			
			public const int Id2131230757 = 2131230757;
			
			public const int Id2131230758 = 2131230758;
			
			public const int Id2131230759 = 2131230759;
			
			public const int Id2131230760 = 2131230760;
			
			public const int Id2131230761 = 2131230761;
			
			public const int Id2131230762 = 2131230762;
			
			public const int Id2131230763 = 2131230763;
			
			public const int Id2131230781 = 2131230781;
			
			public const int Id2131230764 = 2131230764;
			
			public const int Id2131230765 = 2131230765;
			
			public const int Id2131230766 = 2131230766;
			
			public const int Id2131230767 = 2131230767;
			
			public const int Id2131230768 = 2131230768;
			
			public const int Id2131230769 = 2131230769;
			
			public const int Id2131230770 = 2131230770;
			
			public const int Id2131230771 = 2131230771;
			
			public const int Id2131230772 = 2131230772;
			
			public const int Id2131230773 = 2131230773;
			
			public const int Id2131230774 = 2131230774;
			
			public const int Id2131230775 = 2131230775;
			
			public const int Id2131230776 = 2131230776;
			
			public const int Id2131230777 = 2131230777;
			
			public const int Id2131230778 = 2131230778;
			
			public const int Id2131230779 = 2131230779;
			
			public const int Id2131230780 = 2131230780;
			
			public const int Id2131230782 = 2131230782;
			
			public const int Id2131230783 = 2131230783;
			
			public const int Id2131230784 = 2131230784;
			
			public const int Id2131230785 = 2131230785;
			
			public const int Id2131230720 = 2131230720;
			
			public const int Id2131230786 = 2131230786;
			
			public const int Id2131230787 = 2131230787;
			
			public const int Id2131230788 = 2131230788;
			
			public const int Id2131230789 = 2131230789;
			
			public const int Id2131230790 = 2131230790;
			
			public const int Id2131230791 = 2131230791;
			
			public const int Id2131230792 = 2131230792;
			
			public const int Id2131230793 = 2131230793;
			
			public const int Id2131230721 = 2131230721;
			
			public const int Id2131230722 = 2131230722;
			
			public const int Id2131230794 = 2131230794;
			
			public const int Id2131230797 = 2131230797;
			
			public const int Id2131230795 = 2131230795;
			
			public const int Id2131230796 = 2131230796;
			
			public const int Id2131230798 = 2131230798;
			
			public const int Id2131230799 = 2131230799;
			
			public const int Id2131230800 = 2131230800;
			
			public const int Id2131230801 = 2131230801;
			
			public const int Id2131230802 = 2131230802;
			
			public const int Id2131230803 = 2131230803;
			
			public const int Id2131230804 = 2131230804;
			
			public const int Id2131230805 = 2131230805;
			
			public const int Id2131230806 = 2131230806;
			
			public const int Id2131230807 = 2131230807;
			
			public const int Id2131230808 = 2131230808;
			
			public const int Id2131230809 = 2131230809;
			
			public const int Id2131230810 = 2131230810;
			
			public const int Id2131230811 = 2131230811;
			
			public const int Id2131230812 = 2131230812;
			
			public const int Id2131230813 = 2131230813;
			
			public const int Id2131230814 = 2131230814;
			
			public const int Id2131230815 = 2131230815;
			
			public const int Id2131230816 = 2131230816;
			
			public const int Id2131230817 = 2131230817;
			
			public const int Id2131230818 = 2131230818;
			
			public const int Id2131230819 = 2131230819;
			
			public const int Id2131230820 = 2131230820;
			
			public const int Id2131230821 = 2131230821;
			
			public const int Id2131230723 = 2131230723;
			
			public const int Id2131230822 = 2131230822;
			
			public const int Id2131230823 = 2131230823;
			
			public const int Id2131230824 = 2131230824;
			
			public const int Id2131230825 = 2131230825;
			
			public const int Id2131230826 = 2131230826;
			
			public const int Id2131230827 = 2131230827;
			
			public const int Id2131230828 = 2131230828;
			
			public const int Id2131230829 = 2131230829;
			
			public const int Id2131230830 = 2131230830;
			
			public const int Id2131230831 = 2131230831;
			
			public const int Id2131230832 = 2131230832;
			
			public const int Id2131230833 = 2131230833;
			
			public const int Id2131230834 = 2131230834;
			
			public const int Id2131230835 = 2131230835;
			
			public const int Id2131230836 = 2131230836;
			
			public const int Id2131230837 = 2131230837;
			
			public const int Id2131230838 = 2131230838;
			
			public const int Id2131230839 = 2131230839;
			
			public const int Id2131230840 = 2131230840;
			
			public const int Id2131230841 = 2131230841;
			
			public const int Id2131230843 = 2131230843;
			
			public const int Id2131230842 = 2131230842;
			
			public const int Id2131230844 = 2131230844;
			
			public const int Id2131230845 = 2131230845;
			
			public const int Id2131230848 = 2131230848;
			
			public const int Id2131230846 = 2131230846;
			
			public const int Id2131230847 = 2131230847;
			
			public const int Id2131230849 = 2131230849;
			
			public const int Id2131230850 = 2131230850;
			
			public const int Id2131230851 = 2131230851;
			
			public const int Id2131230852 = 2131230852;
			
			public const int Id2131230853 = 2131230853;
			
			public const int Id2131230854 = 2131230854;
			
			public const int Id2131230724 = 2131230724;
			
			public const int Id2131230855 = 2131230855;
			
			public const int Id2131230856 = 2131230856;
			
			public const int Id2131230857 = 2131230857;
			
			public const int Id2131230858 = 2131230858;
			
			public const int Id2131230859 = 2131230859;
			
			public const int Id2131230860 = 2131230860;
			
			public const int Id2131230861 = 2131230861;
			
			public const int Id2131230862 = 2131230862;
			
			public const int Id2131230863 = 2131230863;
			
			public const int Id2131230864 = 2131230864;
			
			public const int Id2131230865 = 2131230865;
			
			public const int Id2131230866 = 2131230866;
			
			public const int Id2131230867 = 2131230867;
			
			public const int Id2131230868 = 2131230868;
			
			public const int Id2131230869 = 2131230869;
			
			public const int Id2131230870 = 2131230870;
			
			public const int Id2131230871 = 2131230871;
			
			public const int Id2131230872 = 2131230872;
			
			public const int Id2131230873 = 2131230873;
			
			public const int Id2131230874 = 2131230874;
			
			public const int Id2131230875 = 2131230875;
			
			public const int Id2131230876 = 2131230876;
			
			public const int Id2131230877 = 2131230877;
			
			public const int Id2131230878 = 2131230878;
			
			public const int Id2131230879 = 2131230879;
			
			public const int Id2131230880 = 2131230880;
			
			public const int Id2131230881 = 2131230881;
			
			public const int Id2131230882 = 2131230882;
			
			public const int Id2131230883 = 2131230883;
			
			public const int Id2131230884 = 2131230884;
			
			public const int Id2131230725 = 2131230725;
			
			public const int Id2131230885 = 2131230885;
			
			public const int Id2131230886 = 2131230886;
			
			public const int Id2131230887 = 2131230887;
			
			public const int Id2131230888 = 2131230888;
			
			public const int Id2131230889 = 2131230889;
			
			public const int Id2131230890 = 2131230890;
			
			public const int Id2131230891 = 2131230891;
			
			public const int Id2131230892 = 2131230892;
			
			public const int Id2131230894 = 2131230894;
			
			public const int Id2131230893 = 2131230893;
			
			public const int Id2131230895 = 2131230895;
			
			public const int Id2131230896 = 2131230896;
			
			public const int Id2131230897 = 2131230897;
			
			public const int Id2131230898 = 2131230898;
			
			public const int Id2131230899 = 2131230899;
			
			public const int Id2131230900 = 2131230900;
			
			public const int Id2131230901 = 2131230901;
			
			public const int Id2131230902 = 2131230902;
			
			public const int Id2131230903 = 2131230903;
			
			public const int Id2131230904 = 2131230904;
			
			public const int Id2131230905 = 2131230905;
			
			public const int Id2131230906 = 2131230906;
			
			public const int Id2131230907 = 2131230907;
			
			public const int Id2131230908 = 2131230908;
			
			public const int Id2131230909 = 2131230909;
			
			public const int Id2131230910 = 2131230910;
			
			public const int Id2131230911 = 2131230911;
			
			public const int Id2131230912 = 2131230912;
			
			public const int Id2131230913 = 2131230913;
			
			public const int Id2131230914 = 2131230914;
			
			public const int Id2131230916 = 2131230916;
			
			public const int Id2131230915 = 2131230915;
			
			public const int Id2131230917 = 2131230917;
			
			public const int Id2131230919 = 2131230919;
			
			public const int Id2131230920 = 2131230920;
			
			public const int Id2131230918 = 2131230918;
			
			public const int Id2131230921 = 2131230921;
			
			public const int Id2131230922 = 2131230922;
			
			public const int Id2131230923 = 2131230923;
			
			public const int Id2131230924 = 2131230924;
			
			public const int Id2131230925 = 2131230925;
			
			public const int Id2131230926 = 2131230926;
			
			public const int Id2131230927 = 2131230927;
			
			public const int Id2131230928 = 2131230928;
			
			public const int Id2131230929 = 2131230929;
			
			public const int Id2131230930 = 2131230930;
			
			public const int Id2131230931 = 2131230931;
			
			public const int Id2131230932 = 2131230932;
			
			public const int Id2131230933 = 2131230933;
			
			public const int Id2131230934 = 2131230934;
			
			public const int Id2131230935 = 2131230935;
			
			public const int Id2131230936 = 2131230936;
			
			public const int Id2131230937 = 2131230937;
			
			public const int Id2131230938 = 2131230938;
			
			public const int Id2131230939 = 2131230939;
			
			public const int Id2131230940 = 2131230940;
			
			public const int Id2131230941 = 2131230941;
			
			public const int Id2131230942 = 2131230942;
			
			public const int Id2131230943 = 2131230943;
			
			public const int Id2131230944 = 2131230944;
			
			public const int Id2131230945 = 2131230945;
			
			public const int Id2131230946 = 2131230946;
			
			public const int Id2131230950 = 2131230950;
			
			public const int Id2131230947 = 2131230947;
			
			public const int Id2131230948 = 2131230948;
			
			public const int Id2131230949 = 2131230949;
			
			public const int Id2131230951 = 2131230951;
			
			public const int Id2131230952 = 2131230952;
			
			public const int Id2131230953 = 2131230953;
			
			public const int Id2131230954 = 2131230954;
			
			public const int Id2131230955 = 2131230955;
			
			public const int Id2131230956 = 2131230956;
			
			public const int Id2131230957 = 2131230957;
			
			public const int Id2131230958 = 2131230958;
			
			public const int Id2131230959 = 2131230959;
			
			public const int Id2131230960 = 2131230960;
			
			public const int Id2131230961 = 2131230961;
			
			public const int Id2131230962 = 2131230962;
			
			public const int Id2131230964 = 2131230964;
			
			public const int Id2131230963 = 2131230963;
			
			public const int Id2131230965 = 2131230965;
			
			public const int Id2131230966 = 2131230966;
			
			public const int Id2131230726 = 2131230726;
			
			public const int Id2131230967 = 2131230967;
			
			public const int Id2131230968 = 2131230968;
			
			public const int Id2131230969 = 2131230969;
			
			public const int Id2131230970 = 2131230970;
			
			public const int Id2131230971 = 2131230971;
			
			public const int Id2131230972 = 2131230972;
			
			public const int Id2131230973 = 2131230973;
			
			public const int Id2131230974 = 2131230974;
			
			public const int Id2131230975 = 2131230975;
			
			public const int Id2131230976 = 2131230976;
			
			public const int Id2131230977 = 2131230977;
			
			public const int Id2131230978 = 2131230978;
			
			public const int Id2131230979 = 2131230979;
			
			public const int Id2131230980 = 2131230980;
			
			public const int Id2131230981 = 2131230981;
			
			public const int Id2131230982 = 2131230982;
			
			public const int Id2131230983 = 2131230983;
			
			public const int Id2131230984 = 2131230984;
			
			public const int Id2131230985 = 2131230985;
			
			public const int Id2131230986 = 2131230986;
			
			public const int Id2131230987 = 2131230987;
			
			public const int Id2131230988 = 2131230988;
			
			public const int Id2131230989 = 2131230989;
			
			public const int Id2131230990 = 2131230990;
			
			public const int Id2131230991 = 2131230991;
			
			public const int Id2131230727 = 2131230727;
			
			public const int Id2131230992 = 2131230992;
			
			public const int Id2131230993 = 2131230993;
			
			public const int Id2131230994 = 2131230994;
			
			public const int Id2131230995 = 2131230995;
			
			public const int Id2131230996 = 2131230996;
			
			public const int Id2131230997 = 2131230997;
			
			public const int Id2131230998 = 2131230998;
			
			public const int Id2131230999 = 2131230999;
			
			public const int Id2131231000 = 2131231000;
			
			public const int Id2131231001 = 2131231001;
			
			public const int Id2131231002 = 2131231002;
			
			public const int Id2131231003 = 2131231003;
			
			public const int Id2131231004 = 2131231004;
			
			public const int Id2131231005 = 2131231005;
			
			public const int Id2131231006 = 2131231006;
			
			public const int Id2131231007 = 2131231007;
			
			public const int Id2131231013 = 2131231013;
			
			public const int Id2131231014 = 2131231014;
			
			public const int Id2131231015 = 2131231015;
			
			public const int Id2131231016 = 2131231016;
			
			public const int Id2131231017 = 2131231017;
			
			public const int Id2131231018 = 2131231018;
			
			public const int Id2131231008 = 2131231008;
			
			public const int Id2131231009 = 2131231009;
			
			public const int Id2131231010 = 2131231010;
			
			public const int Id2131231011 = 2131231011;
			
			public const int Id2131231012 = 2131231012;
			
			public const int Id2131231019 = 2131231019;
			
			public const int Id2131231020 = 2131231020;
			
			public const int Id2131231021 = 2131231021;
			
			public const int Id2131231022 = 2131231022;
			
			public const int Id2131231023 = 2131231023;
			
			public const int Id2131231024 = 2131231024;
			
			public const int Id2131231025 = 2131231025;
			
			public const int Id2131230728 = 2131230728;
			
			public const int Id2131230729 = 2131230729;
			
			public const int Id2131231026 = 2131231026;
			
			public const int Id2131231027 = 2131231027;
			
			public const int Id2131231028 = 2131231028;
			
			public const int Id2131231029 = 2131231029;
			
			public const int Id2131231030 = 2131231030;
			
			public const int Id2131231031 = 2131231031;
			
			public const int Id2131231032 = 2131231032;
			
			public const int Id2131231033 = 2131231033;
			
			public const int Id2131231034 = 2131231034;
			
			public const int Id2131231035 = 2131231035;
			
			public const int Id2131231036 = 2131231036;
			
			public const int Id2131231037 = 2131231037;
			
			public const int Id2131231038 = 2131231038;
			
			public const int Id2131231039 = 2131231039;
			
			public const int Id2131231040 = 2131231040;
			
			public const int Id2131231041 = 2131231041;
			
			public const int Id2131231042 = 2131231042;
			
			public const int Id2131231044 = 2131231044;
			
			public const int Id2131231043 = 2131231043;
			
			public const int Id2131231045 = 2131231045;
			
			public const int Id2131231046 = 2131231046;
			
			static ImageIds() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private ImageIds() {
			}
		}
		
		public class LayoutIds {
			
			public const int Id2131296256 = 2131296256;
			
			public const int Id2131296257 = 2131296257;
			
			public const int Id2131296258 = 2131296258;
			
			public const int Id2131296259 = 2131296259;
			
			public const int Id2131296260 = 2131296260;
			
			public const int Id2131296261 = 2131296261;
			
			public const int Id2131296262 = 2131296262;
			
			public const int Id2131296263 = 2131296263;
			
			public const int Id2131296264 = 2131296264;
			
			public const int Id2131296265 = 2131296265;
			
			public const int Id2131296266 = 2131296266;
			
			public const int Id2131296267 = 2131296267;
			
			public const int Id2131296268 = 2131296268;
			
			public const int Id2131296269 = 2131296269;
			
			public const int Id2131296270 = 2131296270;
			
			public const int Id2131296271 = 2131296271;
			
			public const int Id2131296272 = 2131296272;
			
			public const int Id2131296273 = 2131296273;
			
			public const int Id2131296274 = 2131296274;
			
			public const int Id2131296275 = 2131296275;
			
			public const int Id2131296276 = 2131296276;
			
			public const int Id2131296277 = 2131296277;
			
			static LayoutIds() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private LayoutIds() {
			}
		}
		
		public class StringIds {
			
			public const int Id2131361792 = 2131361792;
			
			public const int Id2131361793 = 2131361793;
			
			public const int Id2131361794 = 2131361794;
			
			public const int Id2131361795 = 2131361795;
			
			public const int Id2131361796 = 2131361796;
			
			public const int Id2131361797 = 2131361797;
			
			public const int Id2131361798 = 2131361798;
			
			public const int Id2131361799 = 2131361799;
			
			public const int Id2131361800 = 2131361800;
			
			public const int Id2131361801 = 2131361801;
			
			public const int Id2131361802 = 2131361802;
			
			static StringIds() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private StringIds() {
			}
		}
		
		public class ColorIds {
			
			public const int Id2131427328 = 2131427328;
			
			public const int Id2131427329 = 2131427329;
			
			public const int Id2131427330 = 2131427330;
			
			public const int Id2131427331 = 2131427331;
			
			public const int Id2131427332 = 2131427332;
			
			public const int Id2131427333 = 2131427333;
			
			public const int Id2131427334 = 2131427334;
			
			public const int Id2131427335 = 2131427335;
			
			public const int Id2131427336 = 2131427336;
			
			public const int Id2131427337 = 2131427337;
			
			public const int Id2131427338 = 2131427338;
			
			public const int Id2131427339 = 2131427339;
			
			public const int Id2131427340 = 2131427340;
			
			public const int Id2131427341 = 2131427341;
			
			public const int Id2131427342 = 2131427342;
			
			public const int Id2131427343 = 2131427343;
			
			public const int Id2131427344 = 2131427344;
			
			public const int Id2131427345 = 2131427345;
			
			public const int Id2131427346 = 2131427346;
			
			public const int Id2131427347 = 2131427347;
			
			public const int Id2131427348 = 2131427348;
			
			public const int Id2131427349 = 2131427349;
			
			public const int Id2131427350 = 2131427350;
			
			public const int Id2131427351 = 2131427351;
			
			public const int Id2131427352 = 2131427352;
			
			public const int Id2131427353 = 2131427353;
			
			public const int Id2131427354 = 2131427354;
			
			public const int Id2131427355 = 2131427355;
			
			public const int Id2131427356 = 2131427356;
			
			public const int Id2131427357 = 2131427357;
			
			public const int Id2131427358 = 2131427358;
			
			public const int Id2131427359 = 2131427359;
			
			public const int Id2131427360 = 2131427360;
			
			public const int Id2131427361 = 2131427361;
			
			public const int Id2131427362 = 2131427362;
			
			public const int Id2131427363 = 2131427363;
			
			public const int Id2131427364 = 2131427364;
			
			public const int Id2131427365 = 2131427365;
			
			public const int Id2131427366 = 2131427366;
			
			public const int Id2131427367 = 2131427367;
			
			public const int Id2131427368 = 2131427368;
			
			public const int Id2131427369 = 2131427369;
			
			public const int Id2131427370 = 2131427370;
			
			public const int Id2131427371 = 2131427371;
			
			public const int Id2131427372 = 2131427372;
			
			public const int Id2131427373 = 2131427373;
			
			public const int Id2131427374 = 2131427374;
			
			public const int Id2131427375 = 2131427375;
			
			public const int Id2131427376 = 2131427376;
			
			public const int Id2131427377 = 2131427377;
			
			public const int Id2131427378 = 2131427378;
			
			public const int Id2131427379 = 2131427379;
			
			public const int Id2131427380 = 2131427380;
			
			public const int Id2131427381 = 2131427381;
			
			public const int Id2131427382 = 2131427382;
			
			public const int Id2131427383 = 2131427383;
			
			public const int Id2131427384 = 2131427384;
			
			public const int Id2131427385 = 2131427385;
			
			public const int Id2131427386 = 2131427386;
			
			public const int Id2131427388 = 2131427388;
			
			public const int Id2131427387 = 2131427387;
			
			public const int Id2131427389 = 2131427389;
			
			public const int Id2131427390 = 2131427390;
			
			public const int Id2131427393 = 2131427393;
			
			public const int Id2131427391 = 2131427391;
			
			public const int Id2131427392 = 2131427392;
			
			public const int Id2131427394 = 2131427394;
			
			public const int Id2131427395 = 2131427395;
			
			public const int Id2131427396 = 2131427396;
			
			public const int Id2131427397 = 2131427397;
			
			public const int Id2131427398 = 2131427398;
			
			public const int Id2131427399 = 2131427399;
			
			public const int Id2131427400 = 2131427400;
			
			public const int Id2131427401 = 2131427401;
			
			public const int Id2131427402 = 2131427402;
			
			public const int Id2131427403 = 2131427403;
			
			public const int Id2131427404 = 2131427404;
			
			public const int Id2131427405 = 2131427405;
			
			public const int Id2131427406 = 2131427406;
			
			public const int Id2131427407 = 2131427407;
			
			public const int Id2131427408 = 2131427408;
			
			public const int Id2131427409 = 2131427409;
			
			public const int Id2131427410 = 2131427410;
			
			public const int Id2131427411 = 2131427411;
			
			public const int Id2131427412 = 2131427412;
			
			public const int Id2131427413 = 2131427413;
			
			public const int Id2131427414 = 2131427414;
			
			public const int Id2131427415 = 2131427415;
			
			public const int Id2131427416 = 2131427416;
			
			public const int Id2131427417 = 2131427417;
			
			public const int Id2131427418 = 2131427418;
			
			public const int Id2131427419 = 2131427419;
			
			public const int Id2131427420 = 2131427420;
			
			public const int Id2131427421 = 2131427421;
			
			public const int Id2131427422 = 2131427422;
			
			public const int Id2131427423 = 2131427423;
			
			public const int Id2131427424 = 2131427424;
			
			public const int Id2131427425 = 2131427425;
			
			public const int Id2131427426 = 2131427426;
			
			public const int Id2131427427 = 2131427427;
			
			public const int Id2131427428 = 2131427428;
			
			public const int Id2131427429 = 2131427429;
			
			public const int Id2131427430 = 2131427430;
			
			public const int Id2131427431 = 2131427431;
			
			public const int Id2131427432 = 2131427432;
			
			public const int Id2131427433 = 2131427433;
			
			public const int Id2131427434 = 2131427434;
			
			public const int Id2131427435 = 2131427435;
			
			public const int Id2131427436 = 2131427436;
			
			public const int Id2131427437 = 2131427437;
			
			public const int Id2131427438 = 2131427438;
			
			public const int Id2131427439 = 2131427439;
			
			public const int Id2131427440 = 2131427440;
			
			public const int Id2131427441 = 2131427441;
			
			public const int Id2131427442 = 2131427442;
			
			public const int Id2131427443 = 2131427443;
			
			public const int Id2131427444 = 2131427444;
			
			public const int Id2131427445 = 2131427445;
			
			public const int Id2131427446 = 2131427446;
			
			public const int Id2131427447 = 2131427447;
			
			public const int Id2131427448 = 2131427448;
			
			public const int Id2131427449 = 2131427449;
			
			public const int Id2131427450 = 2131427450;
			
			public const int Id2131427451 = 2131427451;
			
			public const int Id2131427452 = 2131427452;
			
			public const int Id2131427453 = 2131427453;
			
			public const int Id2131427454 = 2131427454;
			
			public const int Id2131427459 = 2131427459;
			
			public const int Id2131427455 = 2131427455;
			
			public const int Id2131427456 = 2131427456;
			
			public const int Id2131427457 = 2131427457;
			
			public const int Id2131427458 = 2131427458;
			
			public const int Id2131427460 = 2131427460;
			
			static ColorIds() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private ColorIds() {
			}
		}
		
		public class MenuIds {
			
			public const int Id2131492864 = 2131492864;
			
			public const int Id2131492865 = 2131492865;
			
			public const int Id2131492866 = 2131492866;
			
			static MenuIds() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private MenuIds() {
			}
		}
		
		public class AnimationIds {
			
			public const int Id2131558400 = 2131558400;
			
			static AnimationIds() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private AnimationIds() {
			}
		}
		
		public class StyleIds {
			
			public const int Id2131623936 = 2131623936;
			
			public const int Id2131623937 = 2131623937;
			
			public const int Id2131623938 = 2131623938;
			
			public const int Id2131623939 = 2131623939;
			
			public const int Id2131623941 = 2131623941;
			
			public const int Id2131623940 = 2131623940;
			
			public const int Id2131623942 = 2131623942;
			
			public const int Id2131623943 = 2131623943;
			
			public const int Id2131623944 = 2131623944;
			
			public const int Id2131623945 = 2131623945;
			
			public const int Id2131623946 = 2131623946;
			
			public const int Id2131623947 = 2131623947;
			
			public const int Id2131623948 = 2131623948;
			
			public const int Id2131623949 = 2131623949;
			
			public const int Id2131623950 = 2131623950;
			
			public const int Id2131623951 = 2131623951;
			
			public const int Id2131623952 = 2131623952;
			
			public const int Id2131623953 = 2131623953;
			
			public const int Id2131623955 = 2131623955;
			
			public const int Id2131623956 = 2131623956;
			
			public const int Id2131623957 = 2131623957;
			
			public const int Id2131623958 = 2131623958;
			
			public const int Id2131623959 = 2131623959;
			
			public const int Id2131623954 = 2131623954;
			
			public const int Id2131623960 = 2131623960;
			
			public const int Id2131623961 = 2131623961;
			
			public const int Id2131623962 = 2131623962;
			
			public const int Id2131623963 = 2131623963;
			
			public const int Id2131623964 = 2131623964;
			
			public const int Id2131623965 = 2131623965;
			
			public const int Id2131623966 = 2131623966;
			
			public const int Id2131623967 = 2131623967;
			
			public const int Id2131623968 = 2131623968;
			
			public const int Id2131623969 = 2131623969;
			
			public const int Id2131623970 = 2131623970;
			
			public const int Id2131623971 = 2131623971;
			
			public const int Id2131623972 = 2131623972;
			
			public const int Id2131623973 = 2131623973;
			
			public const int Id2131623974 = 2131623974;
			
			public const int Id2131623975 = 2131623975;
			
			public const int Id2131623976 = 2131623976;
			
			public const int Id2131623977 = 2131623977;
			
			public const int Id2131623978 = 2131623978;
			
			public const int Id2131623979 = 2131623979;
			
			public const int Id2131623980 = 2131623980;
			
			public const int Id2131623981 = 2131623981;
			
			public const int Id2131623982 = 2131623982;
			
			public const int Id2131623983 = 2131623983;
			
			public const int Id2131623984 = 2131623984;
			
			public const int Id2131623985 = 2131623985;
			
			public const int Id2131623986 = 2131623986;
			
			public const int Id2131623987 = 2131623987;
			
			public const int Id2131623988 = 2131623988;
			
			public const int Id2131623989 = 2131623989;
			
			public const int Id2131623990 = 2131623990;
			
			public const int Id2131623991 = 2131623991;
			
			public const int Id2131623992 = 2131623992;
			
			public const int Id2131623993 = 2131623993;
			
			public const int Id2131623994 = 2131623994;
			
			public const int Id2131623995 = 2131623995;
			
			public const int Id2131623996 = 2131623996;
			
			public const int Id2131623997 = 2131623997;
			
			public const int Id2131623998 = 2131623998;
			
			public const int Id2131623999 = 2131623999;
			
			public const int Id2131624000 = 2131624000;
			
			public const int Id2131624001 = 2131624001;
			
			public const int Id2131624002 = 2131624002;
			
			public const int Id2131624003 = 2131624003;
			
			public const int Id2131624004 = 2131624004;
			
			public const int Id2131624005 = 2131624005;
			
			public const int Id2131624006 = 2131624006;
			
			public const int Id2131624007 = 2131624007;
			
			public const int Id2131624008 = 2131624008;
			
			public const int Id2131624009 = 2131624009;
			
			public const int Id2131624010 = 2131624010;
			
			public const int Id2131624011 = 2131624011;
			
			public const int Id2131624012 = 2131624012;
			
			public const int Id2131624013 = 2131624013;
			
			public const int Id2131624014 = 2131624014;
			
			public const int Id2131624015 = 2131624015;
			
			public const int Id2131624016 = 2131624016;
			
			public const int Id2131624017 = 2131624017;
			
			public const int Id2131624018 = 2131624018;
			
			public const int Id2131624019 = 2131624019;
			
			public const int Id2131624020 = 2131624020;
			
			public const int Id2131624021 = 2131624021;
			
			public const int Id2131624022 = 2131624022;
			
			public const int Id2131624023 = 2131624023;
			
			public const int Id2131624024 = 2131624024;
			
			public const int Id2131624025 = 2131624025;
			
			public const int Id2131624026 = 2131624026;
			
			public const int Id2131624027 = 2131624027;
			
			public const int Id2131624028 = 2131624028;
			
			public const int Id2131624029 = 2131624029;
			
			public const int Id2131624030 = 2131624030;
			
			public const int Id2131624031 = 2131624031;
			
			public const int Id2131624032 = 2131624032;
			
			public const int Id2131624033 = 2131624033;
			
			public const int Id2131624034 = 2131624034;
			
			static StyleIds() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private StyleIds() {
			}
		}
	}
}
#pragma warning restore 1591
