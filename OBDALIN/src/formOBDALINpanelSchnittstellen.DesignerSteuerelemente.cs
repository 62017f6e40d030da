namespace OBDALIN
{
    partial class formOBDALINpanelSchnittstellen
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem22 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem24 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem25 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem26 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem27 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem28 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem29 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem30 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem31 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem32 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem33 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem34 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem35 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem36 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem37 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem38 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem39 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem40 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem41 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem42 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem43 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem44 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem45 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem46 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem47 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem48 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem49 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem50 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem51 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem52 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem53 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem54 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem55 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem56 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem57 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem58 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem59 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem60 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem61 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem62 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem63 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem64 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem65 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem66 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem67 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem68 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem69 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem70 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem71 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem72 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem73 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem74 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem75 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem76 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem77 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem78 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem79 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem80 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem81 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem82 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem83 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem84 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem85 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem86 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem87 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem88 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem89 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem90 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem91 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem92 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem93 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem94 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem95 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem96 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem97 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem98 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem99 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem100 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem101 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem102 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem103 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem104 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem105 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem106 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem107 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem108 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem109 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem110 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem111 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem112 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem113 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem114 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem115 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem116 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem117 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem118 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem119 = new Infragistics.Win.ValueListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBDALINpanelSchnittstellen));
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem120 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem121 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem122 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem123 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem124 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem125 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem126 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem127 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem128 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem129 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem130 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem131 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem132 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem133 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem134 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem135 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem136 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem137 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem138 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem139 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem140 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem141 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem142 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem143 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem144 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem145 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem146 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem147 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem148 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem149 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem150 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem151 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem152 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem153 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem154 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem155 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem156 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem157 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem158 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem159 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem160 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem161 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem162 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem163 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem164 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem165 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem166 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem167 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem168 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem169 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem170 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem171 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem172 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem173 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem174 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem175 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem176 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem177 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem178 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem179 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem180 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem181 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem182 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem183 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem184 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem185 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem186 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem187 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem188 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem189 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem190 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem191 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem192 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem193 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem194 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem195 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem196 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem197 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem198 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem199 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem200 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem201 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem202 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem203 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem204 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem205 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem206 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem207 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem208 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem209 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem210 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem211 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem212 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem213 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem214 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem215 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem216 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem217 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem218 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem219 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem220 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem221 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem222 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem223 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem224 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem225 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem226 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem227 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem228 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem229 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem230 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem231 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem232 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem233 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem234 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem235 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem236 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem237 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem238 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem239 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem240 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem241 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem242 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem243 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem244 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem245 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem246 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem247 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem248 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem249 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem250 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem251 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem252 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem253 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem254 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem255 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem256 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem257 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem258 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem259 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem260 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem261 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem262 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem263 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem264 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem265 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem266 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem267 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem268 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem269 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem270 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem271 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem272 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem273 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem274 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem275 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem276 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem277 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem278 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem279 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem280 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem281 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem282 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem283 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem284 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem285 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem286 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            this.panelSchnittstellen = new System.Windows.Forms.Panel();
            this.uGroupBoxGutschein = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucbSchnittGutscheinIntern = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbSchnittGutscheinIncert = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbSchnittGutscheinCasablanca = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbSchnittGutscheinEguma = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uGroupBoxSchloss = new Infragistics.Win.Misc.UltraGroupBox();
            this.rbSchnittSchlossTMR900 = new System.Windows.Forms.RadioButton();
            this.uceSchnittSchlossCom = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.rbSchnittSchlossKein = new System.Windows.Forms.RadioButton();
            this.rbSchnittSchlossDialock = new System.Windows.Forms.RadioButton();
            this.rbSchnittSchlossWMFneu = new System.Windows.Forms.RadioButton();
            this.ucbSchnittSchlossManAnm = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.rbSchnittSchlossSteingress = new System.Windows.Forms.RadioButton();
            this.ultraLabel55 = new Infragistics.Win.Misc.UltraLabel();
            this.rbSchnittSchlossAddimatASSI = new System.Windows.Forms.RadioButton();
            this.ucbSchnittSchlossAutomAbm = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.rbSchnittSchlossJK2000 = new System.Windows.Forms.RadioButton();
            this.rbSchnittSchlossADS = new System.Windows.Forms.RadioButton();
            this.uGroupBoxScanner = new Infragistics.Win.Misc.UltraGroupBox();
            this.rbSchnittScanner5 = new System.Windows.Forms.RadioButton();
            this.rbSchnittScanner2 = new System.Windows.Forms.RadioButton();
            this.rbSchnittScanner0 = new System.Windows.Forms.RadioButton();
            this.ucbSchnittScannerPreisProKg = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.rbSchnittScanner4 = new System.Windows.Forms.RadioButton();
            this.rbSchnittScanner3 = new System.Windows.Forms.RadioButton();
            this.rbSchnittScanner1 = new System.Windows.Forms.RadioButton();
            this.uGroupBoxWaage = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceSchnittWaagePreisobergrenze = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceSchnittWaageCom = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.rbSchnittWaageKeine = new System.Windows.Forms.RadioButton();
            this.ultraLabel128 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel53 = new Infragistics.Win.Misc.UltraLabel();
            this.rbSchnittWaageChD = new System.Windows.Forms.RadioButton();
            this.uGroupBoxKreditkarten = new Infragistics.Win.Misc.UltraGroupBox();
            this.tbSchnittKreditPepperIP = new System.Windows.Forms.TextBox();
            this.uceSchnittKreditCom = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel155 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel154 = new Infragistics.Win.Misc.UltraLabel();
            this.uceSchnittKreditPepperTyp = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.xtbSchnittKreditElpayClient = new XTextBox.XTextBox();
            this.ultraLabel153 = new Infragistics.Win.Misc.UltraLabel();
            this.rbSchnittKreditElpay = new System.Windows.Forms.RadioButton();
            this.ucbSchnittKreditFunk = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.rbSchnittKreditKeine = new System.Windows.Forms.RadioButton();
            this.ucbSchnittKreditBK = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel51 = new Infragistics.Win.Misc.UltraLabel();
            this.rbSchnittKreditKiew = new System.Windows.Forms.RadioButton();
            this.rbSchnittKreditPepper = new System.Windows.Forms.RadioButton();
            this.uGroupBoxChipkarten = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceSchnittChipCom = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.rbSchnittChipQuickACR = new System.Windows.Forms.RadioButton();
            this.ucbSchnittChipKaufmannUID = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uOptionSetSchnittChipOrdercard = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.rbSchnittChipGantner5300 = new System.Windows.Forms.RadioButton();
            this.ucbSchnittChipGantnerHKS = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.rbSchnittChipKeine = new System.Windows.Forms.RadioButton();
            this.ultraLabel60 = new Infragistics.Win.Misc.UltraLabel();
            this.ucbSchnittChipEvisPreisUmrechnen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbSchnittChipEvisKundenAnzeige = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.rbSchnittChipOrdercard = new System.Windows.Forms.RadioButton();
            this.rbSchnittChipSiemens = new System.Windows.Forms.RadioButton();
            this.rbSchnittChipDallmayr = new System.Windows.Forms.RadioButton();
            this.rbSchnittChipGantner5250 = new System.Windows.Forms.RadioButton();
            this.ultraLabel50 = new Infragistics.Win.Misc.UltraLabel();
            this.rbSchnittChipKaufmann = new System.Windows.Forms.RadioButton();
            this.rbSchnittChipEvis = new System.Windows.Forms.RadioButton();
            this.rbSchnittChipDialock = new System.Windows.Forms.RadioButton();
            this.rbSchnittChipKabaBanzing = new System.Windows.Forms.RadioButton();
            this.uGroupBoxDisplay = new Infragistics.Win.Misc.UltraGroupBox();
            this.uDropDownBtnSchnittDisplayText = new Infragistics.Win.Misc.UltraDropDownButton();
            this.uceSchnittDisplayCom = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel52 = new Infragistics.Win.Misc.UltraLabel();
            this.rbSchnittDisplayCHD300 = new System.Windows.Forms.RadioButton();
            this.rbSchnittDisplayExe = new System.Windows.Forms.RadioButton();
            this.rbSchnittDisplayKein = new System.Windows.Forms.RadioButton();
            this.ucbSchnittDisplayEpGp = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.rbSchnittDisplayELO = new System.Windows.Forms.RadioButton();
            this.ucbSchnittDisplayPreisUnterdr = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.rbSchnittDisplayEpson = new System.Windows.Forms.RadioButton();
            this.rbSchnittDisplayCHD700 = new System.Windows.Forms.RadioButton();
            this.ucbSchnittChipFunkZiBuchen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uGroupBoxKassenlade = new Infragistics.Win.Misc.UltraGroupBox();
            this.rbSchnittKassenladeGigatekDT105U = new System.Windows.Forms.RadioButton();
            this.btnSchnittKassenladeCashdrawerOPOS = new System.Windows.Forms.Button();
            this.btnSchnittKassenladeCashdrawerIO = new System.Windows.Forms.Button();
            this.rbSchnittKassenladeCashdrawerIO = new System.Windows.Forms.RadioButton();
            this.xtbSchnittKassenladeImpulse = new XTextBox.XTextBox();
            this.ucbSchnittKassenladeSB_Modus = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbSchnittKassenladeBedAbr = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbSchnittKassenladeZwang = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceSchnittKassenlade3Com = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceSchnittKassenlade2Com = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceSchnittKassenlade1Com = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucbSchnittKassenladeManOeffnen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.rbSchnittKassenladeCashdrawerOPOS = new System.Windows.Forms.RadioButton();
            this.rbSchnittKassenladeADS_PcCash = new System.Windows.Forms.RadioButton();
            this.rbSchnittKassenladeEpson = new System.Windows.Forms.RadioButton();
            this.ultraLabel59 = new Infragistics.Win.Misc.UltraLabel();
            this.rbSchnittKassenladeKeine = new System.Windows.Forms.RadioButton();
            this.ultraLabel49 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel48 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel47 = new Infragistics.Win.Misc.UltraLabel();
            this.rbSchnittKassenladeCashdrawerExe = new System.Windows.Forms.RadioButton();
            this.rbSchnittKassenladeADS = new System.Windows.Forms.RadioButton();
            this.ucbSchnittChipFunk = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.upccSchnittDisplayText = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.panelSchnittstellen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxGutschein)).BeginInit();
            this.uGroupBoxGutschein.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittGutscheinIntern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittGutscheinIncert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittGutscheinCasablanca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittGutscheinEguma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxSchloss)).BeginInit();
            this.uGroupBoxSchloss.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceSchnittSchlossCom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittSchlossManAnm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittSchlossAutomAbm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxScanner)).BeginInit();
            this.uGroupBoxScanner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittScannerPreisProKg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxWaage)).BeginInit();
            this.uGroupBoxWaage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceSchnittWaagePreisobergrenze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceSchnittWaageCom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxKreditkarten)).BeginInit();
            this.uGroupBoxKreditkarten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceSchnittKreditCom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceSchnittKreditPepperTyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittKreditFunk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittKreditBK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxChipkarten)).BeginInit();
            this.uGroupBoxChipkarten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceSchnittChipCom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittChipKaufmannUID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uOptionSetSchnittChipOrdercard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittChipGantnerHKS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittChipEvisPreisUmrechnen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittChipEvisKundenAnzeige)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxDisplay)).BeginInit();
            this.uGroupBoxDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceSchnittDisplayCom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittDisplayEpGp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittDisplayPreisUnterdr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittChipFunkZiBuchen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxKassenlade)).BeginInit();
            this.uGroupBoxKassenlade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittKassenladeSB_Modus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittKassenladeBedAbr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittKassenladeZwang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceSchnittKassenlade3Com)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceSchnittKassenlade2Com)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceSchnittKassenlade1Com)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittKassenladeManOeffnen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittChipFunk)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSchnittstellen
            // 
            this.panelSchnittstellen.Controls.Add(this.uGroupBoxGutschein);
            this.panelSchnittstellen.Controls.Add(this.uGroupBoxSchloss);
            this.panelSchnittstellen.Controls.Add(this.uGroupBoxScanner);
            this.panelSchnittstellen.Controls.Add(this.uGroupBoxWaage);
            this.panelSchnittstellen.Controls.Add(this.uGroupBoxKreditkarten);
            this.panelSchnittstellen.Controls.Add(this.uGroupBoxChipkarten);
            this.panelSchnittstellen.Controls.Add(this.uGroupBoxDisplay);
            this.panelSchnittstellen.Controls.Add(this.ucbSchnittChipFunkZiBuchen);
            this.panelSchnittstellen.Controls.Add(this.uGroupBoxKassenlade);
            this.panelSchnittstellen.Controls.Add(this.ucbSchnittChipFunk);
            this.panelSchnittstellen.Location = new System.Drawing.Point(37, 40);
            this.panelSchnittstellen.Name = "panelSchnittstellen";
            this.panelSchnittstellen.Size = new System.Drawing.Size(982, 591);
            this.panelSchnittstellen.TabIndex = 0;
            // 
            // uGroupBoxGutschein
            // 
            this.uGroupBoxGutschein.Controls.Add(this.ucbSchnittGutscheinIntern);
            this.uGroupBoxGutschein.Controls.Add(this.ucbSchnittGutscheinIncert);
            this.uGroupBoxGutschein.Controls.Add(this.ucbSchnittGutscheinCasablanca);
            this.uGroupBoxGutschein.Controls.Add(this.ucbSchnittGutscheinEguma);
            this.uGroupBoxGutschein.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxGutschein.HeaderAppearance = appearance1;
            this.uGroupBoxGutschein.Location = new System.Drawing.Point(604, 372);
            this.uGroupBoxGutschein.Name = "uGroupBoxGutschein";
            this.uGroupBoxGutschein.Size = new System.Drawing.Size(366, 50);
            this.uGroupBoxGutschein.TabIndex = 17;
            this.uGroupBoxGutschein.Text = "Gutscheinverwaltung";
            // 
            // ucbSchnittGutscheinIntern
            // 
            this.ucbSchnittGutscheinIntern.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.SizeInPoints = 10F;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbSchnittGutscheinIntern.Appearance = appearance2;
            this.ucbSchnittGutscheinIntern.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSchnittGutscheinIntern.Enabled = false;
            this.ucbSchnittGutscheinIntern.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSchnittGutscheinIntern.Location = new System.Drawing.Point(278, 20);
            this.ucbSchnittGutscheinIntern.Name = "ucbSchnittGutscheinIntern";
            this.ucbSchnittGutscheinIntern.Size = new System.Drawing.Size(66, 22);
            this.ucbSchnittGutscheinIntern.TabIndex = 3;
            this.ucbSchnittGutscheinIntern.Text = "Intern";
            // 
            // ucbSchnittGutscheinIncert
            // 
            this.ucbSchnittGutscheinIncert.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColor2 = System.Drawing.Color.Transparent;
            appearance3.FontData.BoldAsString = "False";
            appearance3.FontData.SizeInPoints = 10F;
            appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbSchnittGutscheinIncert.Appearance = appearance3;
            this.ucbSchnittGutscheinIncert.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSchnittGutscheinIncert.Enabled = false;
            this.ucbSchnittGutscheinIncert.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSchnittGutscheinIncert.Location = new System.Drawing.Point(206, 20);
            this.ucbSchnittGutscheinIncert.Name = "ucbSchnittGutscheinIncert";
            this.ucbSchnittGutscheinIncert.Size = new System.Drawing.Size(66, 22);
            this.ucbSchnittGutscheinIncert.TabIndex = 2;
            this.ucbSchnittGutscheinIncert.Text = "Incert";
            // 
            // ucbSchnittGutscheinCasablanca
            // 
            this.ucbSchnittGutscheinCasablanca.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            appearance4.FontData.BoldAsString = "False";
            appearance4.FontData.SizeInPoints = 10F;
            appearance4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbSchnittGutscheinCasablanca.Appearance = appearance4;
            this.ucbSchnittGutscheinCasablanca.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSchnittGutscheinCasablanca.Enabled = false;
            this.ucbSchnittGutscheinCasablanca.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSchnittGutscheinCasablanca.Location = new System.Drawing.Point(100, 20);
            this.ucbSchnittGutscheinCasablanca.Name = "ucbSchnittGutscheinCasablanca";
            this.ucbSchnittGutscheinCasablanca.Size = new System.Drawing.Size(96, 22);
            this.ucbSchnittGutscheinCasablanca.TabIndex = 1;
            this.ucbSchnittGutscheinCasablanca.Text = "Casablanca";
            // 
            // ucbSchnittGutscheinEguma
            // 
            this.ucbSchnittGutscheinEguma.BackColor = System.Drawing.Color.Transparent;
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BackColor2 = System.Drawing.Color.Transparent;
            appearance5.FontData.BoldAsString = "False";
            appearance5.FontData.SizeInPoints = 10F;
            appearance5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbSchnittGutscheinEguma.Appearance = appearance5;
            this.ucbSchnittGutscheinEguma.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSchnittGutscheinEguma.Enabled = false;
            this.ucbSchnittGutscheinEguma.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSchnittGutscheinEguma.Location = new System.Drawing.Point(10, 20);
            this.ucbSchnittGutscheinEguma.Name = "ucbSchnittGutscheinEguma";
            this.ucbSchnittGutscheinEguma.Size = new System.Drawing.Size(84, 22);
            this.ucbSchnittGutscheinEguma.TabIndex = 0;
            this.ucbSchnittGutscheinEguma.Text = "E-GUMA";
            // 
            // uGroupBoxSchloss
            // 
            this.uGroupBoxSchloss.Controls.Add(this.rbSchnittSchlossTMR900);
            this.uGroupBoxSchloss.Controls.Add(this.uceSchnittSchlossCom);
            this.uGroupBoxSchloss.Controls.Add(this.rbSchnittSchlossKein);
            this.uGroupBoxSchloss.Controls.Add(this.rbSchnittSchlossDialock);
            this.uGroupBoxSchloss.Controls.Add(this.rbSchnittSchlossWMFneu);
            this.uGroupBoxSchloss.Controls.Add(this.ucbSchnittSchlossManAnm);
            this.uGroupBoxSchloss.Controls.Add(this.rbSchnittSchlossSteingress);
            this.uGroupBoxSchloss.Controls.Add(this.ultraLabel55);
            this.uGroupBoxSchloss.Controls.Add(this.rbSchnittSchlossAddimatASSI);
            this.uGroupBoxSchloss.Controls.Add(this.ucbSchnittSchlossAutomAbm);
            this.uGroupBoxSchloss.Controls.Add(this.rbSchnittSchlossJK2000);
            this.uGroupBoxSchloss.Controls.Add(this.rbSchnittSchlossADS);
            this.uGroupBoxSchloss.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxSchloss.HeaderAppearance = appearance6;
            this.uGroupBoxSchloss.Location = new System.Drawing.Point(12, 511);
            this.uGroupBoxSchloss.Name = "uGroupBoxSchloss";
            this.uGroupBoxSchloss.Size = new System.Drawing.Size(958, 77);
            this.uGroupBoxSchloss.TabIndex = 19;
            this.uGroupBoxSchloss.Text = "Kellnerschloss";
            // 
            // rbSchnittSchlossTMR900
            // 
            this.rbSchnittSchlossTMR900.AutoSize = true;
            this.rbSchnittSchlossTMR900.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittSchlossTMR900.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittSchlossTMR900.Location = new System.Drawing.Point(637, 20);
            this.rbSchnittSchlossTMR900.Name = "rbSchnittSchlossTMR900";
            this.rbSchnittSchlossTMR900.Size = new System.Drawing.Size(77, 20);
            this.rbSchnittSchlossTMR900.TabIndex = 7;
            this.rbSchnittSchlossTMR900.Tag = "";
            this.rbSchnittSchlossTMR900.Text = "TMR900";
            this.rbSchnittSchlossTMR900.UseVisualStyleBackColor = true;
            this.rbSchnittSchlossTMR900.CheckedChanged += new System.EventHandler(this.rbSchnittSchloss_CheckedChanged);
            // 
            // uceSchnittSchlossCom
            // 
            appearance7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceSchnittSchlossCom.Appearance = appearance7;
            this.uceSchnittSchlossCom.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceSchnittSchlossCom.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceSchnittSchlossCom.Enabled = false;
            this.uceSchnittSchlossCom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceSchnittSchlossCom.ItemAppearance = appearance8;
            valueListItem1.DataValue = 0;
            valueListItem2.DataValue = 1;
            valueListItem2.DisplayText = "1";
            valueListItem3.DataValue = 2;
            valueListItem3.DisplayText = "2";
            valueListItem4.DataValue = 3;
            valueListItem4.DisplayText = "3";
            valueListItem5.DataValue = 4;
            valueListItem5.DisplayText = "4";
            valueListItem6.DataValue = 5;
            valueListItem6.DisplayText = "5";
            valueListItem7.DataValue = 6;
            valueListItem7.DisplayText = "6";
            valueListItem8.DataValue = 7;
            valueListItem8.DisplayText = "7";
            valueListItem9.DataValue = 8;
            valueListItem9.DisplayText = "8";
            valueListItem10.DataValue = 9;
            valueListItem10.DisplayText = "9";
            valueListItem11.DataValue = 10;
            valueListItem11.DisplayText = "10";
            valueListItem12.DataValue = 11;
            valueListItem12.DisplayText = "11";
            valueListItem13.DataValue = 12;
            valueListItem13.DisplayText = "12";
            valueListItem14.DataValue = 13;
            valueListItem14.DisplayText = "13";
            valueListItem15.DataValue = 14;
            valueListItem15.DisplayText = "14";
            valueListItem16.DataValue = 15;
            valueListItem16.DisplayText = "15";
            valueListItem17.DataValue = 16;
            valueListItem17.DisplayText = "16";
            valueListItem18.DataValue = 17;
            valueListItem18.DisplayText = "17";
            valueListItem19.DataValue = 18;
            valueListItem19.DisplayText = "18";
            valueListItem20.DataValue = 19;
            valueListItem20.DisplayText = "19";
            valueListItem21.DataValue = 20;
            valueListItem21.DisplayText = "20";
            valueListItem22.DataValue = 21;
            valueListItem22.DisplayText = "21";
            valueListItem23.DataValue = 22;
            valueListItem23.DisplayText = "22";
            valueListItem24.DataValue = 23;
            valueListItem24.DisplayText = "23";
            valueListItem25.DataValue = 24;
            valueListItem25.DisplayText = "24";
            valueListItem26.DataValue = 25;
            valueListItem26.DisplayText = "25";
            valueListItem27.DataValue = 26;
            valueListItem27.DisplayText = "26";
            valueListItem28.DataValue = 27;
            valueListItem28.DisplayText = "27";
            valueListItem29.DataValue = 28;
            valueListItem29.DisplayText = "28";
            valueListItem30.DataValue = 29;
            valueListItem30.DisplayText = "29";
            valueListItem31.DataValue = 30;
            valueListItem31.DisplayText = "30";
            valueListItem32.DataValue = 31;
            valueListItem32.DisplayText = "31";
            valueListItem33.DataValue = 32;
            valueListItem33.DisplayText = "32";
            this.uceSchnittSchlossCom.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11,
            valueListItem12,
            valueListItem13,
            valueListItem14,
            valueListItem15,
            valueListItem16,
            valueListItem17,
            valueListItem18,
            valueListItem19,
            valueListItem20,
            valueListItem21,
            valueListItem22,
            valueListItem23,
            valueListItem24,
            valueListItem25,
            valueListItem26,
            valueListItem27,
            valueListItem28,
            valueListItem29,
            valueListItem30,
            valueListItem31,
            valueListItem32,
            valueListItem33});
            this.uceSchnittSchlossCom.Location = new System.Drawing.Point(888, 20);
            this.uceSchnittSchlossCom.MaxDropDownItems = 20;
            this.uceSchnittSchlossCom.Name = "uceSchnittSchlossCom";
            this.uceSchnittSchlossCom.Size = new System.Drawing.Size(40, 21);
            this.uceSchnittSchlossCom.TabIndex = 11;
            // 
            // rbSchnittSchlossKein
            // 
            this.rbSchnittSchlossKein.AutoSize = true;
            this.rbSchnittSchlossKein.Checked = true;
            this.rbSchnittSchlossKein.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittSchlossKein.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittSchlossKein.Location = new System.Drawing.Point(6, 20);
            this.rbSchnittSchlossKein.Name = "rbSchnittSchlossKein";
            this.rbSchnittSchlossKein.Size = new System.Drawing.Size(66, 20);
            this.rbSchnittSchlossKein.TabIndex = 0;
            this.rbSchnittSchlossKein.TabStop = true;
            this.rbSchnittSchlossKein.Tag = "";
            this.rbSchnittSchlossKein.Text = "keines";
            this.rbSchnittSchlossKein.UseVisualStyleBackColor = true;
            this.rbSchnittSchlossKein.CheckedChanged += new System.EventHandler(this.rbSchnittSchloss_CheckedChanged);
            // 
            // rbSchnittSchlossDialock
            // 
            this.rbSchnittSchlossDialock.AutoSize = true;
            this.rbSchnittSchlossDialock.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittSchlossDialock.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittSchlossDialock.Location = new System.Drawing.Point(559, 20);
            this.rbSchnittSchlossDialock.Name = "rbSchnittSchlossDialock";
            this.rbSchnittSchlossDialock.Size = new System.Drawing.Size(72, 20);
            this.rbSchnittSchlossDialock.TabIndex = 6;
            this.rbSchnittSchlossDialock.Tag = "";
            this.rbSchnittSchlossDialock.Text = "Dialock";
            this.rbSchnittSchlossDialock.UseVisualStyleBackColor = true;
            this.rbSchnittSchlossDialock.CheckedChanged += new System.EventHandler(this.rbSchnittSchloss_CheckedChanged);
            // 
            // rbSchnittSchlossWMFneu
            // 
            this.rbSchnittSchlossWMFneu.AutoSize = true;
            this.rbSchnittSchlossWMFneu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittSchlossWMFneu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittSchlossWMFneu.Location = new System.Drawing.Point(470, 20);
            this.rbSchnittSchlossWMFneu.Name = "rbSchnittSchlossWMFneu";
            this.rbSchnittSchlossWMFneu.Size = new System.Drawing.Size(83, 20);
            this.rbSchnittSchlossWMFneu.TabIndex = 5;
            this.rbSchnittSchlossWMFneu.Tag = "";
            this.rbSchnittSchlossWMFneu.Text = "WMF neu";
            this.rbSchnittSchlossWMFneu.UseVisualStyleBackColor = true;
            this.rbSchnittSchlossWMFneu.CheckedChanged += new System.EventHandler(this.rbSchnittSchloss_CheckedChanged);
            // 
            // ucbSchnittSchlossManAnm
            // 
            this.ucbSchnittSchlossManAnm.BackColor = System.Drawing.Color.Transparent;
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BackColor2 = System.Drawing.Color.Transparent;
            appearance9.FontData.BoldAsString = "False";
            appearance9.FontData.SizeInPoints = 10F;
            appearance9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbSchnittSchlossManAnm.Appearance = appearance9;
            this.ucbSchnittSchlossManAnm.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSchnittSchlossManAnm.Enabled = false;
            this.ucbSchnittSchlossManAnm.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSchnittSchlossManAnm.Location = new System.Drawing.Point(336, 46);
            this.ucbSchnittSchlossManAnm.Name = "ucbSchnittSchlossManAnm";
            this.ucbSchnittSchlossManAnm.Size = new System.Drawing.Size(222, 22);
            this.ucbSchnittSchlossManAnm.TabIndex = 9;
            this.ucbSchnittSchlossManAnm.Text = "Manuelle Anmeldung erlauben";
            // 
            // rbSchnittSchlossSteingress
            // 
            this.rbSchnittSchlossSteingress.AutoSize = true;
            this.rbSchnittSchlossSteingress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittSchlossSteingress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittSchlossSteingress.Location = new System.Drawing.Point(374, 20);
            this.rbSchnittSchlossSteingress.Name = "rbSchnittSchlossSteingress";
            this.rbSchnittSchlossSteingress.Size = new System.Drawing.Size(90, 20);
            this.rbSchnittSchlossSteingress.TabIndex = 4;
            this.rbSchnittSchlossSteingress.Tag = "";
            this.rbSchnittSchlossSteingress.Text = "Steingress";
            this.rbSchnittSchlossSteingress.UseVisualStyleBackColor = true;
            this.rbSchnittSchlossSteingress.CheckedChanged += new System.EventHandler(this.rbSchnittSchloss_CheckedChanged);
            // 
            // ultraLabel55
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel55.Appearance = appearance10;
            this.ultraLabel55.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel55.Location = new System.Drawing.Point(843, 22);
            this.ultraLabel55.Name = "ultraLabel55";
            this.ultraLabel55.Size = new System.Drawing.Size(50, 22);
            this.ultraLabel55.TabIndex = 10;
            this.ultraLabel55.Text = "COM:";
            // 
            // rbSchnittSchlossAddimatASSI
            // 
            this.rbSchnittSchlossAddimatASSI.AutoSize = true;
            this.rbSchnittSchlossAddimatASSI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittSchlossAddimatASSI.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittSchlossAddimatASSI.Location = new System.Drawing.Point(78, 20);
            this.rbSchnittSchlossAddimatASSI.Name = "rbSchnittSchlossAddimatASSI";
            this.rbSchnittSchlossAddimatASSI.Size = new System.Drawing.Size(109, 20);
            this.rbSchnittSchlossAddimatASSI.TabIndex = 1;
            this.rbSchnittSchlossAddimatASSI.Tag = "";
            this.rbSchnittSchlossAddimatASSI.Text = "Addimat ASSI";
            this.rbSchnittSchlossAddimatASSI.UseVisualStyleBackColor = true;
            this.rbSchnittSchlossAddimatASSI.CheckedChanged += new System.EventHandler(this.rbSchnittSchloss_CheckedChanged);
            // 
            // ucbSchnittSchlossAutomAbm
            // 
            this.ucbSchnittSchlossAutomAbm.BackColor = System.Drawing.Color.Transparent;
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.BackColor2 = System.Drawing.Color.Transparent;
            appearance11.FontData.BoldAsString = "False";
            appearance11.FontData.SizeInPoints = 10F;
            appearance11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbSchnittSchlossAutomAbm.Appearance = appearance11;
            this.ucbSchnittSchlossAutomAbm.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSchnittSchlossAutomAbm.Enabled = false;
            this.ucbSchnittSchlossAutomAbm.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSchnittSchlossAutomAbm.Location = new System.Drawing.Point(6, 46);
            this.ucbSchnittSchlossAutomAbm.Name = "ucbSchnittSchlossAutomAbm";
            this.ucbSchnittSchlossAutomAbm.Size = new System.Drawing.Size(324, 22);
            this.ucbSchnittSchlossAutomAbm.TabIndex = 8;
            this.ucbSchnittSchlossAutomAbm.Text = "Beim Abziehen des Schlüssels autom. abmelden";
            // 
            // rbSchnittSchlossJK2000
            // 
            this.rbSchnittSchlossJK2000.AutoSize = true;
            this.rbSchnittSchlossJK2000.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittSchlossJK2000.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittSchlossJK2000.Location = new System.Drawing.Point(193, 20);
            this.rbSchnittSchlossJK2000.Name = "rbSchnittSchlossJK2000";
            this.rbSchnittSchlossJK2000.Size = new System.Drawing.Size(69, 20);
            this.rbSchnittSchlossJK2000.TabIndex = 2;
            this.rbSchnittSchlossJK2000.Text = "JK2000";
            this.rbSchnittSchlossJK2000.UseVisualStyleBackColor = true;
            this.rbSchnittSchlossJK2000.CheckedChanged += new System.EventHandler(this.rbSchnittSchloss_CheckedChanged);
            // 
            // rbSchnittSchlossADS
            // 
            this.rbSchnittSchlossADS.AutoSize = true;
            this.rbSchnittSchlossADS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittSchlossADS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittSchlossADS.Location = new System.Drawing.Point(268, 20);
            this.rbSchnittSchlossADS.Name = "rbSchnittSchlossADS";
            this.rbSchnittSchlossADS.Size = new System.Drawing.Size(100, 20);
            this.rbSchnittSchlossADS.TabIndex = 3;
            this.rbSchnittSchlossADS.Tag = "";
            this.rbSchnittSchlossADS.Text = "ADS (Torex)";
            this.rbSchnittSchlossADS.UseVisualStyleBackColor = true;
            this.rbSchnittSchlossADS.CheckedChanged += new System.EventHandler(this.rbSchnittSchloss_CheckedChanged);
            // 
            // uGroupBoxScanner
            // 
            this.uGroupBoxScanner.Controls.Add(this.rbSchnittScanner5);
            this.uGroupBoxScanner.Controls.Add(this.rbSchnittScanner2);
            this.uGroupBoxScanner.Controls.Add(this.rbSchnittScanner0);
            this.uGroupBoxScanner.Controls.Add(this.ucbSchnittScannerPreisProKg);
            this.uGroupBoxScanner.Controls.Add(this.rbSchnittScanner4);
            this.uGroupBoxScanner.Controls.Add(this.rbSchnittScanner3);
            this.uGroupBoxScanner.Controls.Add(this.rbSchnittScanner1);
            this.uGroupBoxScanner.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxScanner.HeaderAppearance = appearance12;
            this.uGroupBoxScanner.Location = new System.Drawing.Point(12, 428);
            this.uGroupBoxScanner.Name = "uGroupBoxScanner";
            this.uGroupBoxScanner.Size = new System.Drawing.Size(958, 77);
            this.uGroupBoxScanner.TabIndex = 18;
            this.uGroupBoxScanner.Text = "Scanner mit Preis/Grammberechnung (Info: Stelle 1 ist rechts)";
            // 
            // rbSchnittScanner5
            // 
            this.rbSchnittScanner5.AutoSize = true;
            this.rbSchnittScanner5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittScanner5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittScanner5.Location = new System.Drawing.Point(606, 46);
            this.rbSchnittScanner5.Name = "rbSchnittScanner5";
            this.rbSchnittScanner5.Size = new System.Drawing.Size(264, 20);
            this.rbSchnittScanner5.TabIndex = 6;
            this.rbSchnittScanner5.Tag = "";
            this.rbSchnittScanner5.Text = "EAN-13 (Preis=Stelle 2-8, Artikel = 10-13)";
            this.rbSchnittScanner5.UseVisualStyleBackColor = true;
            this.rbSchnittScanner5.CheckedChanged += new System.EventHandler(this.rbSchnittScanner5_CheckedChanged);
            // 
            // rbSchnittScanner2
            // 
            this.rbSchnittScanner2.AutoSize = true;
            this.rbSchnittScanner2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittScanner2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittScanner2.Location = new System.Drawing.Point(68, 46);
            this.rbSchnittScanner2.Name = "rbSchnittScanner2";
            this.rbSchnittScanner2.Size = new System.Drawing.Size(257, 20);
            this.rbSchnittScanner2.TabIndex = 4;
            this.rbSchnittScanner2.Tag = "";
            this.rbSchnittScanner2.Text = "EAN-13 (Preis=Stelle 2-5, Artikel = 6-11)";
            this.rbSchnittScanner2.UseVisualStyleBackColor = true;
            this.rbSchnittScanner2.CheckedChanged += new System.EventHandler(this.rbSchnittScanner2_CheckedChanged);
            // 
            // rbSchnittScanner0
            // 
            this.rbSchnittScanner0.AutoSize = true;
            this.rbSchnittScanner0.Checked = true;
            this.rbSchnittScanner0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittScanner0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittScanner0.Location = new System.Drawing.Point(10, 20);
            this.rbSchnittScanner0.Name = "rbSchnittScanner0";
            this.rbSchnittScanner0.Size = new System.Drawing.Size(52, 20);
            this.rbSchnittScanner0.TabIndex = 0;
            this.rbSchnittScanner0.TabStop = true;
            this.rbSchnittScanner0.Tag = "";
            this.rbSchnittScanner0.Text = "Kein";
            this.rbSchnittScanner0.UseVisualStyleBackColor = true;
            this.rbSchnittScanner0.CheckedChanged += new System.EventHandler(this.rbSchnittScanner0_CheckedChanged);
            // 
            // ucbSchnittScannerPreisProKg
            // 
            this.ucbSchnittScannerPreisProKg.BackColor = System.Drawing.Color.Transparent;
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BackColor2 = System.Drawing.Color.Transparent;
            appearance13.FontData.BoldAsString = "False";
            appearance13.FontData.SizeInPoints = 8F;
            appearance13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbSchnittScannerPreisProKg.Appearance = appearance13;
            this.ucbSchnittScannerPreisProKg.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSchnittScannerPreisProKg.Enabled = false;
            this.ucbSchnittScannerPreisProKg.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSchnittScannerPreisProKg.Location = new System.Drawing.Point(607, 20);
            this.ucbSchnittScannerPreisProKg.Name = "ucbSchnittScannerPreisProKg";
            this.ucbSchnittScannerPreisProKg.Size = new System.Drawing.Size(198, 22);
            this.ucbSchnittScannerPreisProKg.TabIndex = 3;
            this.ucbSchnittScannerPreisProKg.Text = "Preis pro KG (ansonsten pro 100g)";
            // 
            // rbSchnittScanner4
            // 
            this.rbSchnittScanner4.AutoSize = true;
            this.rbSchnittScanner4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittScanner4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittScanner4.Location = new System.Drawing.Point(330, 46);
            this.rbSchnittScanner4.Name = "rbSchnittScanner4";
            this.rbSchnittScanner4.Size = new System.Drawing.Size(270, 20);
            this.rbSchnittScanner4.TabIndex = 5;
            this.rbSchnittScanner4.Tag = "";
            this.rbSchnittScanner4.Text = "EAN-13 (Gramm=Stelle 2-6, Artikel = 7-11)";
            this.rbSchnittScanner4.UseVisualStyleBackColor = true;
            this.rbSchnittScanner4.CheckedChanged += new System.EventHandler(this.rbSchnittScanner4_CheckedChanged);
            // 
            // rbSchnittScanner3
            // 
            this.rbSchnittScanner3.AutoSize = true;
            this.rbSchnittScanner3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittScanner3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittScanner3.Location = new System.Drawing.Point(330, 20);
            this.rbSchnittScanner3.Name = "rbSchnittScanner3";
            this.rbSchnittScanner3.Size = new System.Drawing.Size(270, 20);
            this.rbSchnittScanner3.TabIndex = 2;
            this.rbSchnittScanner3.Tag = "";
            this.rbSchnittScanner3.Text = "EAN-13 (Gramm=Stelle 2-6, Artikel = 8-11)";
            this.rbSchnittScanner3.UseVisualStyleBackColor = true;
            this.rbSchnittScanner3.CheckedChanged += new System.EventHandler(this.rbSchnittScanner3_CheckedChanged);
            // 
            // rbSchnittScanner1
            // 
            this.rbSchnittScanner1.AutoSize = true;
            this.rbSchnittScanner1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittScanner1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittScanner1.Location = new System.Drawing.Point(68, 20);
            this.rbSchnittScanner1.Name = "rbSchnittScanner1";
            this.rbSchnittScanner1.Size = new System.Drawing.Size(257, 20);
            this.rbSchnittScanner1.TabIndex = 1;
            this.rbSchnittScanner1.Tag = "";
            this.rbSchnittScanner1.Text = "EAN-13 (Preis=Stelle 2-6, Artikel = 7-11)";
            this.rbSchnittScanner1.UseVisualStyleBackColor = true;
            this.rbSchnittScanner1.CheckedChanged += new System.EventHandler(this.rbSchnittScanner1_CheckedChanged);
            // 
            // uGroupBoxWaage
            // 
            this.uGroupBoxWaage.Controls.Add(this.uceSchnittWaagePreisobergrenze);
            this.uGroupBoxWaage.Controls.Add(this.uceSchnittWaageCom);
            this.uGroupBoxWaage.Controls.Add(this.rbSchnittWaageKeine);
            this.uGroupBoxWaage.Controls.Add(this.ultraLabel128);
            this.uGroupBoxWaage.Controls.Add(this.ultraLabel53);
            this.uGroupBoxWaage.Controls.Add(this.rbSchnittWaageChD);
            this.uGroupBoxWaage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxWaage.HeaderAppearance = appearance14;
            this.uGroupBoxWaage.Location = new System.Drawing.Point(12, 372);
            this.uGroupBoxWaage.Name = "uGroupBoxWaage";
            this.uGroupBoxWaage.Size = new System.Drawing.Size(586, 50);
            this.uGroupBoxWaage.TabIndex = 16;
            this.uGroupBoxWaage.Text = "Waage";
            // 
            // uceSchnittWaagePreisobergrenze
            // 
            appearance15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceSchnittWaagePreisobergrenze.Appearance = appearance15;
            this.uceSchnittWaagePreisobergrenze.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceSchnittWaagePreisobergrenze.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceSchnittWaagePreisobergrenze.Enabled = false;
            this.uceSchnittWaagePreisobergrenze.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceSchnittWaagePreisobergrenze.ItemAppearance = appearance16;
            valueListItem34.DataValue = "";
            valueListItem35.DataValue = "1";
            valueListItem35.DisplayText = "1";
            valueListItem36.DataValue = "2";
            valueListItem36.DisplayText = "2";
            valueListItem37.DataValue = "3";
            valueListItem37.DisplayText = "3";
            valueListItem38.DataValue = "4";
            valueListItem38.DisplayText = "4";
            valueListItem39.DataValue = "5";
            valueListItem39.DisplayText = "5";
            valueListItem40.DataValue = "6";
            valueListItem40.DisplayText = "6";
            valueListItem41.DataValue = "7";
            valueListItem41.DisplayText = "7";
            valueListItem42.DataValue = "8";
            valueListItem42.DisplayText = "8";
            valueListItem43.DataValue = "9";
            valueListItem43.DisplayText = "9";
            this.uceSchnittWaagePreisobergrenze.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem34,
            valueListItem35,
            valueListItem36,
            valueListItem37,
            valueListItem38,
            valueListItem39,
            valueListItem40,
            valueListItem41,
            valueListItem42,
            valueListItem43});
            this.uceSchnittWaagePreisobergrenze.Location = new System.Drawing.Point(435, 20);
            this.uceSchnittWaagePreisobergrenze.MaxDropDownItems = 20;
            this.uceSchnittWaagePreisobergrenze.Name = "uceSchnittWaagePreisobergrenze";
            this.uceSchnittWaagePreisobergrenze.Size = new System.Drawing.Size(40, 21);
            this.uceSchnittWaagePreisobergrenze.TabIndex = 3;
            // 
            // uceSchnittWaageCom
            // 
            appearance17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceSchnittWaageCom.Appearance = appearance17;
            this.uceSchnittWaageCom.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceSchnittWaageCom.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceSchnittWaageCom.Enabled = false;
            this.uceSchnittWaageCom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceSchnittWaageCom.ItemAppearance = appearance18;
            valueListItem44.DataValue = 0;
            valueListItem45.DataValue = 1;
            valueListItem45.DisplayText = "1";
            valueListItem46.DataValue = 2;
            valueListItem46.DisplayText = "2";
            valueListItem47.DataValue = 3;
            valueListItem47.DisplayText = "3";
            valueListItem48.DataValue = 4;
            valueListItem48.DisplayText = "4";
            valueListItem49.DataValue = 5;
            valueListItem49.DisplayText = "5";
            valueListItem50.DataValue = 6;
            valueListItem50.DisplayText = "6";
            valueListItem51.DataValue = 7;
            valueListItem51.DisplayText = "7";
            valueListItem52.DataValue = 8;
            valueListItem52.DisplayText = "8";
            valueListItem53.DataValue = 9;
            valueListItem53.DisplayText = "9";
            valueListItem54.DataValue = 10;
            valueListItem54.DisplayText = "10";
            valueListItem55.DataValue = 11;
            valueListItem55.DisplayText = "11";
            valueListItem56.DataValue = 12;
            valueListItem56.DisplayText = "12";
            valueListItem57.DataValue = 13;
            valueListItem57.DisplayText = "13";
            valueListItem58.DataValue = 14;
            valueListItem58.DisplayText = "14";
            valueListItem59.DataValue = 15;
            valueListItem59.DisplayText = "15";
            valueListItem60.DataValue = 16;
            valueListItem60.DisplayText = "16";
            valueListItem61.DataValue = 17;
            valueListItem61.DisplayText = "17";
            valueListItem62.DataValue = 18;
            valueListItem62.DisplayText = "18";
            valueListItem63.DataValue = 19;
            valueListItem63.DisplayText = "19";
            valueListItem64.DataValue = 20;
            valueListItem64.DisplayText = "20";
            valueListItem65.DataValue = 21;
            valueListItem65.DisplayText = "21";
            valueListItem66.DataValue = 22;
            valueListItem66.DisplayText = "22";
            valueListItem67.DataValue = 23;
            valueListItem67.DisplayText = "23";
            valueListItem68.DataValue = 24;
            valueListItem68.DisplayText = "24";
            valueListItem69.DataValue = 25;
            valueListItem69.DisplayText = "25";
            valueListItem70.DataValue = 26;
            valueListItem70.DisplayText = "26";
            valueListItem71.DataValue = 27;
            valueListItem71.DisplayText = "27";
            valueListItem72.DataValue = 28;
            valueListItem72.DisplayText = "28";
            valueListItem73.DataValue = 29;
            valueListItem73.DisplayText = "29";
            valueListItem74.DataValue = 30;
            valueListItem74.DisplayText = "30";
            valueListItem75.DataValue = 31;
            valueListItem75.DisplayText = "31";
            valueListItem76.DataValue = 32;
            valueListItem76.DisplayText = "32";
            this.uceSchnittWaageCom.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem44,
            valueListItem45,
            valueListItem46,
            valueListItem47,
            valueListItem48,
            valueListItem49,
            valueListItem50,
            valueListItem51,
            valueListItem52,
            valueListItem53,
            valueListItem54,
            valueListItem55,
            valueListItem56,
            valueListItem57,
            valueListItem58,
            valueListItem59,
            valueListItem60,
            valueListItem61,
            valueListItem62,
            valueListItem63,
            valueListItem64,
            valueListItem65,
            valueListItem66,
            valueListItem67,
            valueListItem68,
            valueListItem69,
            valueListItem70,
            valueListItem71,
            valueListItem72,
            valueListItem73,
            valueListItem74,
            valueListItem75,
            valueListItem76});
            this.uceSchnittWaageCom.Location = new System.Drawing.Point(534, 20);
            this.uceSchnittWaageCom.MaxDropDownItems = 20;
            this.uceSchnittWaageCom.Name = "uceSchnittWaageCom";
            this.uceSchnittWaageCom.Size = new System.Drawing.Size(40, 21);
            this.uceSchnittWaageCom.TabIndex = 5;
            // 
            // rbSchnittWaageKeine
            // 
            this.rbSchnittWaageKeine.AutoSize = true;
            this.rbSchnittWaageKeine.Checked = true;
            this.rbSchnittWaageKeine.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittWaageKeine.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittWaageKeine.Location = new System.Drawing.Point(10, 20);
            this.rbSchnittWaageKeine.Name = "rbSchnittWaageKeine";
            this.rbSchnittWaageKeine.Size = new System.Drawing.Size(60, 20);
            this.rbSchnittWaageKeine.TabIndex = 0;
            this.rbSchnittWaageKeine.TabStop = true;
            this.rbSchnittWaageKeine.Tag = "";
            this.rbSchnittWaageKeine.Text = "Keine";
            this.rbSchnittWaageKeine.UseVisualStyleBackColor = true;
            this.rbSchnittWaageKeine.CheckedChanged += new System.EventHandler(this.rbSchnittWaageKeine_CheckedChanged);
            // 
            // ultraLabel128
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel128.Appearance = appearance19;
            this.ultraLabel128.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel128.Location = new System.Drawing.Point(243, 22);
            this.ultraLabel128.Name = "ultraLabel128";
            this.ultraLabel128.Size = new System.Drawing.Size(204, 22);
            this.ultraLabel128.TabIndex = 2;
            this.ultraLabel128.Text = "Preisebene für Preisobergrenze:";
            // 
            // ultraLabel53
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel53.Appearance = appearance20;
            this.ultraLabel53.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel53.Location = new System.Drawing.Point(489, 22);
            this.ultraLabel53.Name = "ultraLabel53";
            this.ultraLabel53.Size = new System.Drawing.Size(50, 22);
            this.ultraLabel53.TabIndex = 4;
            this.ultraLabel53.Text = "COM:";
            // 
            // rbSchnittWaageChD
            // 
            this.rbSchnittWaageChD.AutoSize = true;
            this.rbSchnittWaageChD.Enabled = false;
            this.rbSchnittWaageChD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittWaageChD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittWaageChD.Location = new System.Drawing.Point(76, 20);
            this.rbSchnittWaageChD.Name = "rbSchnittWaageChD";
            this.rbSchnittWaageChD.Size = new System.Drawing.Size(161, 20);
            this.rbSchnittWaageChD.TabIndex = 1;
            this.rbSchnittWaageChD.Tag = "";
            this.rbSchnittWaageChD.Text = "Checkout-Dialog 02/04";
            this.rbSchnittWaageChD.UseVisualStyleBackColor = true;
            // 
            // uGroupBoxKreditkarten
            // 
            this.uGroupBoxKreditkarten.Controls.Add(this.tbSchnittKreditPepperIP);
            this.uGroupBoxKreditkarten.Controls.Add(this.uceSchnittKreditCom);
            this.uGroupBoxKreditkarten.Controls.Add(this.ultraLabel155);
            this.uGroupBoxKreditkarten.Controls.Add(this.ultraLabel154);
            this.uGroupBoxKreditkarten.Controls.Add(this.uceSchnittKreditPepperTyp);
            this.uGroupBoxKreditkarten.Controls.Add(this.xtbSchnittKreditElpayClient);
            this.uGroupBoxKreditkarten.Controls.Add(this.ultraLabel153);
            this.uGroupBoxKreditkarten.Controls.Add(this.rbSchnittKreditElpay);
            this.uGroupBoxKreditkarten.Controls.Add(this.ucbSchnittKreditFunk);
            this.uGroupBoxKreditkarten.Controls.Add(this.rbSchnittKreditKeine);
            this.uGroupBoxKreditkarten.Controls.Add(this.ucbSchnittKreditBK);
            this.uGroupBoxKreditkarten.Controls.Add(this.ultraLabel51);
            this.uGroupBoxKreditkarten.Controls.Add(this.rbSchnittKreditKiew);
            this.uGroupBoxKreditkarten.Controls.Add(this.rbSchnittKreditPepper);
            this.uGroupBoxKreditkarten.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxKreditkarten.HeaderAppearance = appearance21;
            this.uGroupBoxKreditkarten.Location = new System.Drawing.Point(12, 289);
            this.uGroupBoxKreditkarten.Name = "uGroupBoxKreditkarten";
            this.uGroupBoxKreditkarten.Size = new System.Drawing.Size(958, 77);
            this.uGroupBoxKreditkarten.TabIndex = 15;
            this.uGroupBoxKreditkarten.Text = "Kreditkarten";
            // 
            // tbSchnittKreditPepperIP
            // 
            this.tbSchnittKreditPepperIP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbSchnittKreditPepperIP.BackColor = System.Drawing.SystemColors.Window;
            this.tbSchnittKreditPepperIP.Enabled = false;
            this.tbSchnittKreditPepperIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSchnittKreditPepperIP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbSchnittKreditPepperIP.Location = new System.Drawing.Point(399, 23);
            this.tbSchnittKreditPepperIP.MaxLength = 30;
            this.tbSchnittKreditPepperIP.Name = "tbSchnittKreditPepperIP";
            this.tbSchnittKreditPepperIP.Size = new System.Drawing.Size(187, 20);
            this.tbSchnittKreditPepperIP.TabIndex = 6;
            // 
            // uceSchnittKreditCom
            // 
            appearance22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceSchnittKreditCom.Appearance = appearance22;
            this.uceSchnittKreditCom.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceSchnittKreditCom.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceSchnittKreditCom.Enabled = false;
            this.uceSchnittKreditCom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceSchnittKreditCom.ItemAppearance = appearance23;
            valueListItem77.DataValue = 0;
            valueListItem78.DataValue = 1;
            valueListItem78.DisplayText = "1";
            valueListItem79.DataValue = 2;
            valueListItem79.DisplayText = "2";
            valueListItem80.DataValue = 3;
            valueListItem80.DisplayText = "3";
            valueListItem81.DataValue = 4;
            valueListItem81.DisplayText = "4";
            valueListItem82.DataValue = 5;
            valueListItem82.DisplayText = "5";
            valueListItem83.DataValue = 6;
            valueListItem83.DisplayText = "6";
            valueListItem84.DataValue = 7;
            valueListItem84.DisplayText = "7";
            valueListItem85.DataValue = 8;
            valueListItem85.DisplayText = "8";
            valueListItem86.DataValue = 9;
            valueListItem86.DisplayText = "9";
            valueListItem87.DataValue = 10;
            valueListItem87.DisplayText = "10";
            valueListItem88.DataValue = 11;
            valueListItem88.DisplayText = "11";
            valueListItem89.DataValue = 12;
            valueListItem89.DisplayText = "12";
            valueListItem90.DataValue = 13;
            valueListItem90.DisplayText = "13";
            valueListItem91.DataValue = 14;
            valueListItem91.DisplayText = "14";
            valueListItem92.DataValue = 15;
            valueListItem92.DisplayText = "15";
            valueListItem93.DataValue = 16;
            valueListItem93.DisplayText = "16";
            valueListItem94.DataValue = 17;
            valueListItem94.DisplayText = "17";
            valueListItem95.DataValue = 18;
            valueListItem95.DisplayText = "18";
            valueListItem96.DataValue = 19;
            valueListItem96.DisplayText = "19";
            valueListItem97.DataValue = 20;
            valueListItem97.DisplayText = "20";
            valueListItem98.DataValue = 21;
            valueListItem98.DisplayText = "21";
            valueListItem99.DataValue = 22;
            valueListItem99.DisplayText = "22";
            valueListItem100.DataValue = 23;
            valueListItem100.DisplayText = "23";
            valueListItem101.DataValue = 24;
            valueListItem101.DisplayText = "24";
            valueListItem102.DataValue = 25;
            valueListItem102.DisplayText = "25";
            valueListItem103.DataValue = 26;
            valueListItem103.DisplayText = "26";
            valueListItem104.DataValue = 27;
            valueListItem104.DisplayText = "27";
            valueListItem105.DataValue = 28;
            valueListItem105.DisplayText = "28";
            valueListItem106.DataValue = 29;
            valueListItem106.DisplayText = "29";
            valueListItem107.DataValue = 30;
            valueListItem107.DisplayText = "30";
            valueListItem108.DataValue = 31;
            valueListItem108.DisplayText = "31";
            valueListItem109.DataValue = 32;
            valueListItem109.DisplayText = "32";
            this.uceSchnittKreditCom.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem77,
            valueListItem78,
            valueListItem79,
            valueListItem80,
            valueListItem81,
            valueListItem82,
            valueListItem83,
            valueListItem84,
            valueListItem85,
            valueListItem86,
            valueListItem87,
            valueListItem88,
            valueListItem89,
            valueListItem90,
            valueListItem91,
            valueListItem92,
            valueListItem93,
            valueListItem94,
            valueListItem95,
            valueListItem96,
            valueListItem97,
            valueListItem98,
            valueListItem99,
            valueListItem100,
            valueListItem101,
            valueListItem102,
            valueListItem103,
            valueListItem104,
            valueListItem105,
            valueListItem106,
            valueListItem107,
            valueListItem108,
            valueListItem109});
            this.uceSchnittKreditCom.Location = new System.Drawing.Point(888, 50);
            this.uceSchnittKreditCom.MaxDropDownItems = 20;
            this.uceSchnittKreditCom.Name = "uceSchnittKreditCom";
            this.uceSchnittKreditCom.Size = new System.Drawing.Size(40, 21);
            this.uceSchnittKreditCom.TabIndex = 13;
            // 
            // ultraLabel155
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel155.Appearance = appearance24;
            this.ultraLabel155.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel155.Location = new System.Drawing.Point(373, 24);
            this.ultraLabel155.Name = "ultraLabel155";
            this.ultraLabel155.Size = new System.Drawing.Size(24, 22);
            this.ultraLabel155.TabIndex = 5;
            this.ultraLabel155.Text = "IP:";
            // 
            // ultraLabel154
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel154.Appearance = appearance25;
            this.ultraLabel154.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel154.Location = new System.Drawing.Point(220, 24);
            this.ultraLabel154.Name = "ultraLabel154";
            this.ultraLabel154.Size = new System.Drawing.Size(32, 22);
            this.ultraLabel154.TabIndex = 3;
            this.ultraLabel154.Text = "Typ:";
            // 
            // uceSchnittKreditPepperTyp
            // 
            appearance26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceSchnittKreditPepperTyp.Appearance = appearance26;
            this.uceSchnittKreditPepperTyp.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceSchnittKreditPepperTyp.DropDownListWidth = 140;
            this.uceSchnittKreditPepperTyp.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceSchnittKreditPepperTyp.Enabled = false;
            this.uceSchnittKreditPepperTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceSchnittKreditPepperTyp.ItemAppearance = appearance27;
            valueListItem110.DataValue = 0;
            valueListItem111.DataValue = 26;
            valueListItem111.DisplayText = "Aduno Verdi";
            valueListItem112.DataValue = 10;
            valueListItem112.DisplayText = "Artema";
            valueListItem113.DataValue = 29;
            valueListItem113.DisplayText = "Card Complete";
            valueListItem114.DataValue = 35;
            valueListItem114.DisplayText = "CCV Jeronimo";
            valueListItem115.DataValue = 50;
            valueListItem115.DisplayText = "Hobex";
            valueListItem116.DataValue = 20;
            valueListItem116.DisplayText = "Ingenico iPP 350";
            valueListItem117.DataValue = 38;
            valueListItem117.DisplayText = "Innocard";
            valueListItem118.DataValue = 8;
            valueListItem118.DisplayText = "REA Card T5";
            valueListItem119.DataValue = 55;
            valueListItem119.DisplayText = "VeriFone H5000 (ZVD)";
            this.uceSchnittKreditPepperTyp.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem110,
            valueListItem111,
            valueListItem112,
            valueListItem113,
            valueListItem114,
            valueListItem115,
            valueListItem116,
            valueListItem117,
            valueListItem118,
            valueListItem119});
            this.uceSchnittKreditPepperTyp.Location = new System.Drawing.Point(254, 22);
            this.uceSchnittKreditPepperTyp.MaxDropDownItems = 20;
            this.uceSchnittKreditPepperTyp.Name = "uceSchnittKreditPepperTyp";
            this.uceSchnittKreditPepperTyp.Size = new System.Drawing.Size(113, 21);
            this.uceSchnittKreditPepperTyp.TabIndex = 4;
            // 
            // xtbSchnittKreditElpayClient
            // 
            this.xtbSchnittKreditElpayClient.AcceptMinus = false;
            this.xtbSchnittKreditElpayClient.AcceptSpaces = false;
            this.xtbSchnittKreditElpayClient.BackColor = System.Drawing.SystemColors.Window;
            this.xtbSchnittKreditElpayClient.DigitsDecimal = 0;
            this.xtbSchnittKreditElpayClient.DigitsPredecimal = 3;
            this.xtbSchnittKreditElpayClient.Enabled = false;
            this.xtbSchnittKreditElpayClient.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbSchnittKreditElpayClient.ErlaubteSonderzeichen")));
            this.xtbSchnittKreditElpayClient.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbSchnittKreditElpayClient.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbSchnittKreditElpayClient.FormateNumericOnLeave = true;
            this.xtbSchnittKreditElpayClient.InsertMode = XTextBox.XTextBox.enumInsertMode.AnOrdnen;
            this.xtbSchnittKreditElpayClient.Location = new System.Drawing.Point(711, 21);
            this.xtbSchnittKreditElpayClient.MaxLength = 0;
            this.xtbSchnittKreditElpayClient.Name = "xtbSchnittKreditElpayClient";
            this.xtbSchnittKreditElpayClient.NumericAcceptStringEmpty = false;
            this.xtbSchnittKreditElpayClient.ShortcutsEnabled = false;
            this.xtbSchnittKreditElpayClient.ShowGroupSeparator = true;
            this.xtbSchnittKreditElpayClient.Size = new System.Drawing.Size(39, 22);
            this.xtbSchnittKreditElpayClient.Suppress_0_Values = false;
            this.xtbSchnittKreditElpayClient.TabIndex = 9;
            this.xtbSchnittKreditElpayClient.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ultraLabel153
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel153.Appearance = appearance28;
            this.ultraLabel153.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel153.Location = new System.Drawing.Point(669, 24);
            this.ultraLabel153.Name = "ultraLabel153";
            this.ultraLabel153.Size = new System.Drawing.Size(45, 22);
            this.ultraLabel153.TabIndex = 8;
            this.ultraLabel153.Text = "Client:";
            // 
            // rbSchnittKreditElpay
            // 
            this.rbSchnittKreditElpay.AutoSize = true;
            this.rbSchnittKreditElpay.Enabled = false;
            this.rbSchnittKreditElpay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittKreditElpay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittKreditElpay.Location = new System.Drawing.Point(607, 22);
            this.rbSchnittKreditElpay.Name = "rbSchnittKreditElpay";
            this.rbSchnittKreditElpay.Size = new System.Drawing.Size(61, 20);
            this.rbSchnittKreditElpay.TabIndex = 7;
            this.rbSchnittKreditElpay.Text = "elPay";
            this.rbSchnittKreditElpay.UseVisualStyleBackColor = true;
            this.rbSchnittKreditElpay.CheckedChanged += new System.EventHandler(this.rbSchnittKreditElpay_CheckedChanged);
            // 
            // ucbSchnittKreditFunk
            // 
            this.ucbSchnittKreditFunk.BackColor = System.Drawing.Color.Transparent;
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.BackColor2 = System.Drawing.Color.Transparent;
            appearance29.FontData.SizeInPoints = 10F;
            appearance29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbSchnittKreditFunk.Appearance = appearance29;
            this.ucbSchnittKreditFunk.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSchnittKreditFunk.Enabled = false;
            this.ucbSchnittKreditFunk.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSchnittKreditFunk.Location = new System.Drawing.Point(559, 50);
            this.ucbSchnittKreditFunk.Name = "ucbSchnittKreditFunk";
            this.ucbSchnittKreditFunk.Size = new System.Drawing.Size(279, 22);
            this.ucbSchnittKreditFunk.TabIndex = 11;
            this.ucbSchnittKreditFunk.Text = "Kreditkarten-Anschluss am Funkhandy";
            // 
            // rbSchnittKreditKeine
            // 
            this.rbSchnittKreditKeine.AutoSize = true;
            this.rbSchnittKreditKeine.Checked = true;
            this.rbSchnittKreditKeine.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittKreditKeine.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittKreditKeine.Location = new System.Drawing.Point(10, 22);
            this.rbSchnittKreditKeine.Name = "rbSchnittKreditKeine";
            this.rbSchnittKreditKeine.Size = new System.Drawing.Size(60, 20);
            this.rbSchnittKreditKeine.TabIndex = 0;
            this.rbSchnittKreditKeine.TabStop = true;
            this.rbSchnittKreditKeine.Tag = "";
            this.rbSchnittKreditKeine.Text = "Keine";
            this.rbSchnittKreditKeine.UseVisualStyleBackColor = true;
            this.rbSchnittKreditKeine.CheckedChanged += new System.EventHandler(this.rbSchnittKreditKeine_CheckedChanged);
            // 
            // ucbSchnittKreditBK
            // 
            this.ucbSchnittKreditBK.BackColor = System.Drawing.Color.Transparent;
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.BackColor2 = System.Drawing.Color.Transparent;
            appearance30.FontData.BoldAsString = "True";
            appearance30.FontData.SizeInPoints = 10F;
            appearance30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbSchnittKreditBK.Appearance = appearance30;
            this.ucbSchnittKreditBK.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSchnittKreditBK.Enabled = false;
            this.ucbSchnittKreditBK.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSchnittKreditBK.Location = new System.Drawing.Point(254, 50);
            this.ucbSchnittKreditBK.Name = "ucbSchnittKreditBK";
            this.ucbSchnittKreditBK.Size = new System.Drawing.Size(229, 22);
            this.ucbSchnittKreditBK.TabIndex = 10;
            this.ucbSchnittKreditBK.Text = "SB: Bankomat-Taste aktivieren";
            // 
            // ultraLabel51
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel51.Appearance = appearance31;
            this.ultraLabel51.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel51.Location = new System.Drawing.Point(844, 52);
            this.ultraLabel51.Name = "ultraLabel51";
            this.ultraLabel51.Size = new System.Drawing.Size(50, 22);
            this.ultraLabel51.TabIndex = 12;
            this.ultraLabel51.Text = "COM:";
            // 
            // rbSchnittKreditKiew
            // 
            this.rbSchnittKreditKiew.AutoSize = true;
            this.rbSchnittKreditKiew.Enabled = false;
            this.rbSchnittKreditKiew.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittKreditKiew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittKreditKiew.Location = new System.Drawing.Point(76, 22);
            this.rbSchnittKreditKiew.Name = "rbSchnittKreditKiew";
            this.rbSchnittKreditKiew.Size = new System.Drawing.Size(54, 20);
            this.rbSchnittKreditKiew.TabIndex = 1;
            this.rbSchnittKreditKiew.Tag = "";
            this.rbSchnittKreditKiew.Text = "Kiew";
            this.rbSchnittKreditKiew.UseVisualStyleBackColor = true;
            this.rbSchnittKreditKiew.CheckedChanged += new System.EventHandler(this.rbSchnittKreditKiew_CheckedChanged);
            // 
            // rbSchnittKreditPepper
            // 
            this.rbSchnittKreditPepper.AutoSize = true;
            this.rbSchnittKreditPepper.Enabled = false;
            this.rbSchnittKreditPepper.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittKreditPepper.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittKreditPepper.Location = new System.Drawing.Point(147, 22);
            this.rbSchnittKreditPepper.Name = "rbSchnittKreditPepper";
            this.rbSchnittKreditPepper.Size = new System.Drawing.Size(71, 20);
            this.rbSchnittKreditPepper.TabIndex = 2;
            this.rbSchnittKreditPepper.Text = "Pepper";
            this.rbSchnittKreditPepper.UseVisualStyleBackColor = true;
            this.rbSchnittKreditPepper.CheckedChanged += new System.EventHandler(this.rbSchnittKreditPepper_CheckedChanged);
            // 
            // uGroupBoxChipkarten
            // 
            this.uGroupBoxChipkarten.Controls.Add(this.uceSchnittChipCom);
            this.uGroupBoxChipkarten.Controls.Add(this.rbSchnittChipQuickACR);
            this.uGroupBoxChipkarten.Controls.Add(this.ucbSchnittChipKaufmannUID);
            this.uGroupBoxChipkarten.Controls.Add(this.uOptionSetSchnittChipOrdercard);
            this.uGroupBoxChipkarten.Controls.Add(this.rbSchnittChipGantner5300);
            this.uGroupBoxChipkarten.Controls.Add(this.ucbSchnittChipGantnerHKS);
            this.uGroupBoxChipkarten.Controls.Add(this.rbSchnittChipKeine);
            this.uGroupBoxChipkarten.Controls.Add(this.ultraLabel60);
            this.uGroupBoxChipkarten.Controls.Add(this.ucbSchnittChipEvisPreisUmrechnen);
            this.uGroupBoxChipkarten.Controls.Add(this.ucbSchnittChipEvisKundenAnzeige);
            this.uGroupBoxChipkarten.Controls.Add(this.rbSchnittChipOrdercard);
            this.uGroupBoxChipkarten.Controls.Add(this.rbSchnittChipSiemens);
            this.uGroupBoxChipkarten.Controls.Add(this.rbSchnittChipDallmayr);
            this.uGroupBoxChipkarten.Controls.Add(this.rbSchnittChipGantner5250);
            this.uGroupBoxChipkarten.Controls.Add(this.ultraLabel50);
            this.uGroupBoxChipkarten.Controls.Add(this.rbSchnittChipKaufmann);
            this.uGroupBoxChipkarten.Controls.Add(this.rbSchnittChipEvis);
            this.uGroupBoxChipkarten.Controls.Add(this.rbSchnittChipDialock);
            this.uGroupBoxChipkarten.Controls.Add(this.rbSchnittChipKabaBanzing);
            this.uGroupBoxChipkarten.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxChipkarten.HeaderAppearance = appearance32;
            this.uGroupBoxChipkarten.Location = new System.Drawing.Point(12, 157);
            this.uGroupBoxChipkarten.Name = "uGroupBoxChipkarten";
            this.uGroupBoxChipkarten.Size = new System.Drawing.Size(958, 98);
            this.uGroupBoxChipkarten.TabIndex = 12;
            this.uGroupBoxChipkarten.Text = "Chipkarten";
            // 
            // uceSchnittChipCom
            // 
            appearance33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceSchnittChipCom.Appearance = appearance33;
            this.uceSchnittChipCom.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceSchnittChipCom.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceSchnittChipCom.Enabled = false;
            this.uceSchnittChipCom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceSchnittChipCom.ItemAppearance = appearance34;
            valueListItem120.DataValue = 0;
            valueListItem121.DataValue = 1;
            valueListItem121.DisplayText = "1";
            valueListItem122.DataValue = 2;
            valueListItem122.DisplayText = "2";
            valueListItem123.DataValue = 3;
            valueListItem123.DisplayText = "3";
            valueListItem124.DataValue = 4;
            valueListItem124.DisplayText = "4";
            valueListItem125.DataValue = 5;
            valueListItem125.DisplayText = "5";
            valueListItem126.DataValue = 6;
            valueListItem126.DisplayText = "6";
            valueListItem127.DataValue = 7;
            valueListItem127.DisplayText = "7";
            valueListItem128.DataValue = 8;
            valueListItem128.DisplayText = "8";
            valueListItem129.DataValue = 9;
            valueListItem129.DisplayText = "9";
            valueListItem130.DataValue = 10;
            valueListItem130.DisplayText = "10";
            valueListItem131.DataValue = 11;
            valueListItem131.DisplayText = "11";
            valueListItem132.DataValue = 12;
            valueListItem132.DisplayText = "12";
            valueListItem133.DataValue = 13;
            valueListItem133.DisplayText = "13";
            valueListItem134.DataValue = 14;
            valueListItem134.DisplayText = "14";
            valueListItem135.DataValue = 15;
            valueListItem135.DisplayText = "15";
            valueListItem136.DataValue = 16;
            valueListItem136.DisplayText = "16";
            valueListItem137.DataValue = 17;
            valueListItem137.DisplayText = "17";
            valueListItem138.DataValue = 18;
            valueListItem138.DisplayText = "18";
            valueListItem139.DataValue = 19;
            valueListItem139.DisplayText = "19";
            valueListItem140.DataValue = 20;
            valueListItem140.DisplayText = "20";
            valueListItem141.DataValue = 21;
            valueListItem141.DisplayText = "21";
            valueListItem142.DataValue = 22;
            valueListItem142.DisplayText = "22";
            valueListItem143.DataValue = 23;
            valueListItem143.DisplayText = "23";
            valueListItem144.DataValue = 24;
            valueListItem144.DisplayText = "24";
            valueListItem145.DataValue = 25;
            valueListItem145.DisplayText = "25";
            valueListItem146.DataValue = 26;
            valueListItem146.DisplayText = "26";
            valueListItem147.DataValue = 27;
            valueListItem147.DisplayText = "27";
            valueListItem148.DataValue = 28;
            valueListItem148.DisplayText = "28";
            valueListItem149.DataValue = 29;
            valueListItem149.DisplayText = "29";
            valueListItem150.DataValue = 30;
            valueListItem150.DisplayText = "30";
            valueListItem151.DataValue = 31;
            valueListItem151.DisplayText = "31";
            valueListItem152.DataValue = 32;
            valueListItem152.DisplayText = "32";
            this.uceSchnittChipCom.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem120,
            valueListItem121,
            valueListItem122,
            valueListItem123,
            valueListItem124,
            valueListItem125,
            valueListItem126,
            valueListItem127,
            valueListItem128,
            valueListItem129,
            valueListItem130,
            valueListItem131,
            valueListItem132,
            valueListItem133,
            valueListItem134,
            valueListItem135,
            valueListItem136,
            valueListItem137,
            valueListItem138,
            valueListItem139,
            valueListItem140,
            valueListItem141,
            valueListItem142,
            valueListItem143,
            valueListItem144,
            valueListItem145,
            valueListItem146,
            valueListItem147,
            valueListItem148,
            valueListItem149,
            valueListItem150,
            valueListItem151,
            valueListItem152});
            this.uceSchnittChipCom.Location = new System.Drawing.Point(888, 20);
            this.uceSchnittChipCom.MaxDropDownItems = 20;
            this.uceSchnittChipCom.Name = "uceSchnittChipCom";
            this.uceSchnittChipCom.Size = new System.Drawing.Size(40, 21);
            this.uceSchnittChipCom.TabIndex = 17;
            // 
            // rbSchnittChipQuickACR
            // 
            this.rbSchnittChipQuickACR.AutoSize = true;
            this.rbSchnittChipQuickACR.Enabled = false;
            this.rbSchnittChipQuickACR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittChipQuickACR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittChipQuickACR.Location = new System.Drawing.Point(623, 72);
            this.rbSchnittChipQuickACR.Name = "rbSchnittChipQuickACR";
            this.rbSchnittChipQuickACR.Size = new System.Drawing.Size(140, 20);
            this.rbSchnittChipQuickACR.TabIndex = 15;
            this.rbSchnittChipQuickACR.Tag = "";
            this.rbSchnittChipQuickACR.Text = "Quick ACR 89 QOT";
            this.rbSchnittChipQuickACR.UseVisualStyleBackColor = true;
            // 
            // ucbSchnittChipKaufmannUID
            // 
            this.ucbSchnittChipKaufmannUID.BackColor = System.Drawing.Color.Transparent;
            appearance35.BackColor = System.Drawing.Color.Transparent;
            appearance35.BackColor2 = System.Drawing.Color.Transparent;
            appearance35.FontData.BoldAsString = "False";
            appearance35.FontData.SizeInPoints = 8F;
            appearance35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbSchnittChipKaufmannUID.Appearance = appearance35;
            this.ucbSchnittChipKaufmannUID.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSchnittChipKaufmannUID.Enabled = false;
            this.ucbSchnittChipKaufmannUID.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSchnittChipKaufmannUID.Location = new System.Drawing.Point(101, 72);
            this.ucbSchnittChipKaufmannUID.Name = "ucbSchnittChipKaufmannUID";
            this.ucbSchnittChipKaufmannUID.Size = new System.Drawing.Size(98, 22);
            this.ucbSchnittChipKaufmannUID.TabIndex = 12;
            this.ucbSchnittChipKaufmannUID.Text = "nur UID lesen";
            // 
            // uOptionSetSchnittChipOrdercard
            // 
            appearance36.FontData.BoldAsString = "False";
            appearance36.FontData.SizeInPoints = 9F;
            appearance36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uOptionSetSchnittChipOrdercard.Appearance = appearance36;
            this.uOptionSetSchnittChipOrdercard.CheckedIndex = 0;
            this.uOptionSetSchnittChipOrdercard.Enabled = false;
            valueListItem153.DataValue = 0;
            valueListItem153.DisplayText = "über Gästekartei";
            valueListItem154.DataValue = 1;
            valueListItem154.DisplayText = "über Chipdetails";
            this.uOptionSetSchnittChipOrdercard.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem153,
            valueListItem154});
            this.uOptionSetSchnittChipOrdercard.Location = new System.Drawing.Point(336, 72);
            this.uOptionSetSchnittChipOrdercard.Name = "uOptionSetSchnittChipOrdercard";
            this.uOptionSetSchnittChipOrdercard.Size = new System.Drawing.Size(227, 20);
            this.uOptionSetSchnittChipOrdercard.TabIndex = 14;
            this.uOptionSetSchnittChipOrdercard.Text = "über Gästekartei";
            // 
            // rbSchnittChipGantner5300
            // 
            this.rbSchnittChipGantner5300.AutoSize = true;
            this.rbSchnittChipGantner5300.Enabled = false;
            this.rbSchnittChipGantner5300.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittChipGantner5300.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittChipGantner5300.Location = new System.Drawing.Point(243, 46);
            this.rbSchnittChipGantner5300.Name = "rbSchnittChipGantner5300";
            this.rbSchnittChipGantner5300.Size = new System.Drawing.Size(173, 20);
            this.rbSchnittChipGantner5300.TabIndex = 8;
            this.rbSchnittChipGantner5300.Tag = "";
            this.rbSchnittChipGantner5300.Text = "Gantner GAT Writer 5300";
            this.rbSchnittChipGantner5300.UseVisualStyleBackColor = true;
            this.rbSchnittChipGantner5300.CheckedChanged += new System.EventHandler(this.rbSchnittChipGantner5300_CheckedChanged);
            // 
            // ucbSchnittChipGantnerHKS
            // 
            this.ucbSchnittChipGantnerHKS.BackColor = System.Drawing.Color.Transparent;
            appearance37.BackColor = System.Drawing.Color.Transparent;
            appearance37.BackColor2 = System.Drawing.Color.Transparent;
            appearance37.FontData.BoldAsString = "False";
            appearance37.FontData.SizeInPoints = 8F;
            appearance37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbSchnittChipGantnerHKS.Appearance = appearance37;
            this.ucbSchnittChipGantnerHKS.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSchnittChipGantnerHKS.Enabled = false;
            this.ucbSchnittChipGantnerHKS.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSchnittChipGantnerHKS.Location = new System.Drawing.Point(186, 46);
            this.ucbSchnittChipGantnerHKS.Name = "ucbSchnittChipGantnerHKS";
            this.ucbSchnittChipGantnerHKS.Size = new System.Drawing.Size(51, 22);
            this.ucbSchnittChipGantnerHKS.TabIndex = 7;
            this.ucbSchnittChipGantnerHKS.Text = "HKS";
            // 
            // rbSchnittChipKeine
            // 
            this.rbSchnittChipKeine.AutoSize = true;
            this.rbSchnittChipKeine.Checked = true;
            this.rbSchnittChipKeine.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittChipKeine.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittChipKeine.Location = new System.Drawing.Point(10, 20);
            this.rbSchnittChipKeine.Name = "rbSchnittChipKeine";
            this.rbSchnittChipKeine.Size = new System.Drawing.Size(60, 20);
            this.rbSchnittChipKeine.TabIndex = 0;
            this.rbSchnittChipKeine.TabStop = true;
            this.rbSchnittChipKeine.Tag = "";
            this.rbSchnittChipKeine.Text = "Keine";
            this.rbSchnittChipKeine.UseVisualStyleBackColor = true;
            this.rbSchnittChipKeine.CheckedChanged += new System.EventHandler(this.rbSchnittChipKeine_CheckedChanged);
            // 
            // ultraLabel60
            // 
            appearance38.BackColor = System.Drawing.Color.Transparent;
            appearance38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel60.Appearance = appearance38;
            this.ultraLabel60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel60.Location = new System.Drawing.Point(843, 50);
            this.ultraLabel60.Name = "ultraLabel60";
            this.ultraLabel60.Size = new System.Drawing.Size(85, 18);
            this.ultraLabel60.TabIndex = 18;
            this.ultraLabel60.Text = "COM 0 = USB";
            // 
            // ucbSchnittChipEvisPreisUmrechnen
            // 
            this.ucbSchnittChipEvisPreisUmrechnen.BackColor = System.Drawing.Color.Transparent;
            appearance39.BackColor = System.Drawing.Color.Transparent;
            appearance39.BackColor2 = System.Drawing.Color.Transparent;
            appearance39.FontData.BoldAsString = "False";
            appearance39.FontData.SizeInPoints = 8F;
            appearance39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbSchnittChipEvisPreisUmrechnen.Appearance = appearance39;
            this.ucbSchnittChipEvisPreisUmrechnen.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSchnittChipEvisPreisUmrechnen.Enabled = false;
            this.ucbSchnittChipEvisPreisUmrechnen.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSchnittChipEvisPreisUmrechnen.Location = new System.Drawing.Point(243, 20);
            this.ucbSchnittChipEvisPreisUmrechnen.Name = "ucbSchnittChipEvisPreisUmrechnen";
            this.ucbSchnittChipEvisPreisUmrechnen.Size = new System.Drawing.Size(273, 22);
            this.ucbSchnittChipEvisPreisUmrechnen.TabIndex = 3;
            this.ucbSchnittChipEvisPreisUmrechnen.Text = "Preise bei Rg aufgrund Preiskategorie umrechnen";
            // 
            // ucbSchnittChipEvisKundenAnzeige
            // 
            this.ucbSchnittChipEvisKundenAnzeige.BackColor = System.Drawing.Color.Transparent;
            appearance40.BackColor = System.Drawing.Color.Transparent;
            appearance40.BackColor2 = System.Drawing.Color.Transparent;
            appearance40.FontData.BoldAsString = "False";
            appearance40.FontData.SizeInPoints = 8F;
            appearance40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbSchnittChipEvisKundenAnzeige.Appearance = appearance40;
            this.ucbSchnittChipEvisKundenAnzeige.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSchnittChipEvisKundenAnzeige.Enabled = false;
            this.ucbSchnittChipEvisKundenAnzeige.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSchnittChipEvisKundenAnzeige.Location = new System.Drawing.Point(134, 20);
            this.ucbSchnittChipEvisKundenAnzeige.Name = "ucbSchnittChipEvisKundenAnzeige";
            this.ucbSchnittChipEvisKundenAnzeige.Size = new System.Drawing.Size(103, 22);
            this.ucbSchnittChipEvisKundenAnzeige.TabIndex = 2;
            this.ucbSchnittChipEvisKundenAnzeige.Text = "Kundenanzeige";
            // 
            // rbSchnittChipOrdercard
            // 
            this.rbSchnittChipOrdercard.AutoSize = true;
            this.rbSchnittChipOrdercard.Enabled = false;
            this.rbSchnittChipOrdercard.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittChipOrdercard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittChipOrdercard.Location = new System.Drawing.Point(243, 72);
            this.rbSchnittChipOrdercard.Name = "rbSchnittChipOrdercard";
            this.rbSchnittChipOrdercard.Size = new System.Drawing.Size(87, 20);
            this.rbSchnittChipOrdercard.TabIndex = 13;
            this.rbSchnittChipOrdercard.Tag = "";
            this.rbSchnittChipOrdercard.Text = "Ordercard";
            this.rbSchnittChipOrdercard.UseVisualStyleBackColor = true;
            this.rbSchnittChipOrdercard.CheckedChanged += new System.EventHandler(this.rbSchnittChipOrdercard_CheckedChanged);
            // 
            // rbSchnittChipSiemens
            // 
            this.rbSchnittChipSiemens.AutoSize = true;
            this.rbSchnittChipSiemens.Enabled = false;
            this.rbSchnittChipSiemens.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittChipSiemens.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittChipSiemens.Location = new System.Drawing.Point(623, 46);
            this.rbSchnittChipSiemens.Name = "rbSchnittChipSiemens";
            this.rbSchnittChipSiemens.Size = new System.Drawing.Size(127, 20);
            this.rbSchnittChipSiemens.TabIndex = 10;
            this.rbSchnittChipSiemens.Tag = "";
            this.rbSchnittChipSiemens.Text = "Siemens (Mifare)";
            this.rbSchnittChipSiemens.UseVisualStyleBackColor = true;
            // 
            // rbSchnittChipDallmayr
            // 
            this.rbSchnittChipDallmayr.AutoSize = true;
            this.rbSchnittChipDallmayr.Enabled = false;
            this.rbSchnittChipDallmayr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittChipDallmayr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittChipDallmayr.Location = new System.Drawing.Point(422, 46);
            this.rbSchnittChipDallmayr.Name = "rbSchnittChipDallmayr";
            this.rbSchnittChipDallmayr.Size = new System.Drawing.Size(196, 20);
            this.rbSchnittChipDallmayr.TabIndex = 9;
            this.rbSchnittChipDallmayr.Tag = "";
            this.rbSchnittChipDallmayr.Text = "Dallmayr Microtronic (Mifare)";
            this.rbSchnittChipDallmayr.UseVisualStyleBackColor = true;
            // 
            // rbSchnittChipGantner5250
            // 
            this.rbSchnittChipGantner5250.AutoSize = true;
            this.rbSchnittChipGantner5250.Enabled = false;
            this.rbSchnittChipGantner5250.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittChipGantner5250.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittChipGantner5250.Location = new System.Drawing.Point(10, 46);
            this.rbSchnittChipGantner5250.Name = "rbSchnittChipGantner5250";
            this.rbSchnittChipGantner5250.Size = new System.Drawing.Size(173, 20);
            this.rbSchnittChipGantner5250.TabIndex = 6;
            this.rbSchnittChipGantner5250.Tag = "";
            this.rbSchnittChipGantner5250.Text = "Gantner GAT Writer 5250";
            this.rbSchnittChipGantner5250.UseVisualStyleBackColor = true;
            this.rbSchnittChipGantner5250.CheckedChanged += new System.EventHandler(this.rbSchnittChipGantner_CheckedChanged);
            // 
            // ultraLabel50
            // 
            appearance41.BackColor = System.Drawing.Color.Transparent;
            appearance41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel50.Appearance = appearance41;
            this.ultraLabel50.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel50.Location = new System.Drawing.Point(843, 22);
            this.ultraLabel50.Name = "ultraLabel50";
            this.ultraLabel50.Size = new System.Drawing.Size(50, 22);
            this.ultraLabel50.TabIndex = 16;
            this.ultraLabel50.Text = "COM:";
            // 
            // rbSchnittChipKaufmann
            // 
            this.rbSchnittChipKaufmann.AutoSize = true;
            this.rbSchnittChipKaufmann.Enabled = false;
            this.rbSchnittChipKaufmann.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittChipKaufmann.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittChipKaufmann.Location = new System.Drawing.Point(10, 72);
            this.rbSchnittChipKaufmann.Name = "rbSchnittChipKaufmann";
            this.rbSchnittChipKaufmann.Size = new System.Drawing.Size(85, 20);
            this.rbSchnittChipKaufmann.TabIndex = 11;
            this.rbSchnittChipKaufmann.Tag = "";
            this.rbSchnittChipKaufmann.Text = "Kaufmann";
            this.rbSchnittChipKaufmann.UseVisualStyleBackColor = true;
            this.rbSchnittChipKaufmann.CheckedChanged += new System.EventHandler(this.rbSchnittChipKaufmann_CheckedChanged);
            // 
            // rbSchnittChipEvis
            // 
            this.rbSchnittChipEvis.AutoSize = true;
            this.rbSchnittChipEvis.Enabled = false;
            this.rbSchnittChipEvis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittChipEvis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittChipEvis.Location = new System.Drawing.Point(76, 20);
            this.rbSchnittChipEvis.Name = "rbSchnittChipEvis";
            this.rbSchnittChipEvis.Size = new System.Drawing.Size(52, 20);
            this.rbSchnittChipEvis.TabIndex = 1;
            this.rbSchnittChipEvis.Tag = "";
            this.rbSchnittChipEvis.Text = "Evis";
            this.rbSchnittChipEvis.UseVisualStyleBackColor = true;
            this.rbSchnittChipEvis.CheckedChanged += new System.EventHandler(this.rbSchnittChipEvis_CheckedChanged);
            // 
            // rbSchnittChipDialock
            // 
            this.rbSchnittChipDialock.AutoSize = true;
            this.rbSchnittChipDialock.Enabled = false;
            this.rbSchnittChipDialock.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittChipDialock.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittChipDialock.Location = new System.Drawing.Point(522, 20);
            this.rbSchnittChipDialock.Name = "rbSchnittChipDialock";
            this.rbSchnittChipDialock.Size = new System.Drawing.Size(72, 20);
            this.rbSchnittChipDialock.TabIndex = 4;
            this.rbSchnittChipDialock.Text = "Dialock";
            this.rbSchnittChipDialock.UseVisualStyleBackColor = true;
            // 
            // rbSchnittChipKabaBanzing
            // 
            this.rbSchnittChipKabaBanzing.AutoSize = true;
            this.rbSchnittChipKabaBanzing.Enabled = false;
            this.rbSchnittChipKabaBanzing.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittChipKabaBanzing.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittChipKabaBanzing.Location = new System.Drawing.Point(597, 20);
            this.rbSchnittChipKabaBanzing.Name = "rbSchnittChipKabaBanzing";
            this.rbSchnittChipKabaBanzing.Size = new System.Drawing.Size(153, 20);
            this.rbSchnittChipKabaBanzing.TabIndex = 5;
            this.rbSchnittChipKabaBanzing.Tag = "";
            this.rbSchnittChipKabaBanzing.Text = "Kaba Benzing (Legic)";
            this.rbSchnittChipKabaBanzing.UseVisualStyleBackColor = true;
            // 
            // uGroupBoxDisplay
            // 
            this.uGroupBoxDisplay.Controls.Add(this.uDropDownBtnSchnittDisplayText);
            this.uGroupBoxDisplay.Controls.Add(this.uceSchnittDisplayCom);
            this.uGroupBoxDisplay.Controls.Add(this.ultraLabel52);
            this.uGroupBoxDisplay.Controls.Add(this.rbSchnittDisplayCHD300);
            this.uGroupBoxDisplay.Controls.Add(this.rbSchnittDisplayExe);
            this.uGroupBoxDisplay.Controls.Add(this.rbSchnittDisplayKein);
            this.uGroupBoxDisplay.Controls.Add(this.ucbSchnittDisplayEpGp);
            this.uGroupBoxDisplay.Controls.Add(this.rbSchnittDisplayELO);
            this.uGroupBoxDisplay.Controls.Add(this.ucbSchnittDisplayPreisUnterdr);
            this.uGroupBoxDisplay.Controls.Add(this.rbSchnittDisplayEpson);
            this.uGroupBoxDisplay.Controls.Add(this.rbSchnittDisplayCHD700);
            this.uGroupBoxDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxDisplay.HeaderAppearance = appearance42;
            this.uGroupBoxDisplay.Location = new System.Drawing.Point(12, 105);
            this.uGroupBoxDisplay.Name = "uGroupBoxDisplay";
            this.uGroupBoxDisplay.Size = new System.Drawing.Size(958, 46);
            this.uGroupBoxDisplay.TabIndex = 11;
            this.uGroupBoxDisplay.Text = "Kundendisplay";
            // 
            // uDropDownBtnSchnittDisplayText
            // 
            appearance43.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnSchnittDisplayText.Appearance = appearance43;
            this.uDropDownBtnSchnittDisplayText.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005ButtonAlternate;
            this.uDropDownBtnSchnittDisplayText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnSchnittDisplayText.Location = new System.Drawing.Point(811, 17);
            this.uDropDownBtnSchnittDisplayText.Name = "uDropDownBtnSchnittDisplayText";
            this.uDropDownBtnSchnittDisplayText.RightAlignPopup = Infragistics.Win.DefaultableBoolean.True;
            this.uDropDownBtnSchnittDisplayText.Size = new System.Drawing.Size(49, 24);
            this.uDropDownBtnSchnittDisplayText.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnSchnittDisplayText.TabIndex = 8;
            this.uDropDownBtnSchnittDisplayText.Text = "Abc";
            this.uDropDownBtnSchnittDisplayText.ClosedUp += new System.EventHandler(this.uDropDownBtnSchnittDisplayText_ClosedUp);
            this.uDropDownBtnSchnittDisplayText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.uDropDownBtnSchnittDisplayText_MouseUp);
            // 
            // uceSchnittDisplayCom
            // 
            appearance44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceSchnittDisplayCom.Appearance = appearance44;
            this.uceSchnittDisplayCom.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceSchnittDisplayCom.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceSchnittDisplayCom.Enabled = false;
            this.uceSchnittDisplayCom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance45.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceSchnittDisplayCom.ItemAppearance = appearance45;
            valueListItem155.DataValue = 0;
            valueListItem156.DataValue = 1;
            valueListItem156.DisplayText = "1";
            valueListItem157.DataValue = 2;
            valueListItem157.DisplayText = "2";
            valueListItem158.DataValue = 3;
            valueListItem158.DisplayText = "3";
            valueListItem159.DataValue = 4;
            valueListItem159.DisplayText = "4";
            valueListItem160.DataValue = 5;
            valueListItem160.DisplayText = "5";
            valueListItem161.DataValue = 6;
            valueListItem161.DisplayText = "6";
            valueListItem162.DataValue = 7;
            valueListItem162.DisplayText = "7";
            valueListItem163.DataValue = 8;
            valueListItem163.DisplayText = "8";
            valueListItem164.DataValue = 9;
            valueListItem164.DisplayText = "9";
            valueListItem165.DataValue = 10;
            valueListItem165.DisplayText = "10";
            valueListItem166.DataValue = 11;
            valueListItem166.DisplayText = "11";
            valueListItem167.DataValue = 12;
            valueListItem167.DisplayText = "12";
            valueListItem168.DataValue = 13;
            valueListItem168.DisplayText = "13";
            valueListItem169.DataValue = 14;
            valueListItem169.DisplayText = "14";
            valueListItem170.DataValue = 15;
            valueListItem170.DisplayText = "15";
            valueListItem171.DataValue = 16;
            valueListItem171.DisplayText = "16";
            valueListItem172.DataValue = 17;
            valueListItem172.DisplayText = "17";
            valueListItem173.DataValue = 18;
            valueListItem173.DisplayText = "18";
            valueListItem174.DataValue = 19;
            valueListItem174.DisplayText = "19";
            valueListItem175.DataValue = 20;
            valueListItem175.DisplayText = "20";
            valueListItem176.DataValue = 21;
            valueListItem176.DisplayText = "21";
            valueListItem177.DataValue = 22;
            valueListItem177.DisplayText = "22";
            valueListItem178.DataValue = 23;
            valueListItem178.DisplayText = "23";
            valueListItem179.DataValue = 24;
            valueListItem179.DisplayText = "24";
            valueListItem180.DataValue = 25;
            valueListItem180.DisplayText = "25";
            valueListItem181.DataValue = 26;
            valueListItem181.DisplayText = "26";
            valueListItem182.DataValue = 27;
            valueListItem182.DisplayText = "27";
            valueListItem183.DataValue = 28;
            valueListItem183.DisplayText = "28";
            valueListItem184.DataValue = 29;
            valueListItem184.DisplayText = "29";
            valueListItem185.DataValue = 30;
            valueListItem185.DisplayText = "30";
            valueListItem186.DataValue = 31;
            valueListItem186.DisplayText = "31";
            valueListItem187.DataValue = 32;
            valueListItem187.DisplayText = "32";
            this.uceSchnittDisplayCom.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem155,
            valueListItem156,
            valueListItem157,
            valueListItem158,
            valueListItem159,
            valueListItem160,
            valueListItem161,
            valueListItem162,
            valueListItem163,
            valueListItem164,
            valueListItem165,
            valueListItem166,
            valueListItem167,
            valueListItem168,
            valueListItem169,
            valueListItem170,
            valueListItem171,
            valueListItem172,
            valueListItem173,
            valueListItem174,
            valueListItem175,
            valueListItem176,
            valueListItem177,
            valueListItem178,
            valueListItem179,
            valueListItem180,
            valueListItem181,
            valueListItem182,
            valueListItem183,
            valueListItem184,
            valueListItem185,
            valueListItem186,
            valueListItem187});
            this.uceSchnittDisplayCom.Location = new System.Drawing.Point(908, 20);
            this.uceSchnittDisplayCom.MaxDropDownItems = 20;
            this.uceSchnittDisplayCom.Name = "uceSchnittDisplayCom";
            this.uceSchnittDisplayCom.Size = new System.Drawing.Size(40, 21);
            this.uceSchnittDisplayCom.TabIndex = 10;
            // 
            // ultraLabel52
            // 
            appearance46.BackColor = System.Drawing.Color.Transparent;
            appearance46.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel52.Appearance = appearance46;
            this.ultraLabel52.Enabled = false;
            this.ultraLabel52.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel52.Location = new System.Drawing.Point(866, 22);
            this.ultraLabel52.Name = "ultraLabel52";
            this.ultraLabel52.Size = new System.Drawing.Size(50, 22);
            this.ultraLabel52.TabIndex = 9;
            this.ultraLabel52.Text = "COM:";
            // 
            // rbSchnittDisplayCHD300
            // 
            this.rbSchnittDisplayCHD300.AutoSize = true;
            this.rbSchnittDisplayCHD300.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittDisplayCHD300.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittDisplayCHD300.Location = new System.Drawing.Point(193, 20);
            this.rbSchnittDisplayCHD300.Name = "rbSchnittDisplayCHD300";
            this.rbSchnittDisplayCHD300.Size = new System.Drawing.Size(97, 20);
            this.rbSchnittDisplayCHD300.TabIndex = 3;
            this.rbSchnittDisplayCHD300.Tag = "";
            this.rbSchnittDisplayCHD300.Text = "CHD VP300";
            this.rbSchnittDisplayCHD300.UseVisualStyleBackColor = true;
            // 
            // rbSchnittDisplayExe
            // 
            this.rbSchnittDisplayExe.AutoSize = true;
            this.rbSchnittDisplayExe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittDisplayExe.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittDisplayExe.Location = new System.Drawing.Point(391, 20);
            this.rbSchnittDisplayExe.Name = "rbSchnittDisplayExe";
            this.rbSchnittDisplayExe.Size = new System.Drawing.Size(140, 20);
            this.rbSchnittDisplayExe.TabIndex = 5;
            this.rbSchnittDisplayExe.Tag = "";
            this.rbSchnittDisplayExe.Text = "Kundendisplay.exe";
            this.rbSchnittDisplayExe.UseVisualStyleBackColor = true;
            this.rbSchnittDisplayExe.CheckedChanged += new System.EventHandler(this.rbSchnittDisplayExe_CheckedChanged);
            // 
            // rbSchnittDisplayKein
            // 
            this.rbSchnittDisplayKein.AutoSize = true;
            this.rbSchnittDisplayKein.Checked = true;
            this.rbSchnittDisplayKein.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittDisplayKein.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittDisplayKein.Location = new System.Drawing.Point(10, 20);
            this.rbSchnittDisplayKein.Name = "rbSchnittDisplayKein";
            this.rbSchnittDisplayKein.Size = new System.Drawing.Size(60, 20);
            this.rbSchnittDisplayKein.TabIndex = 0;
            this.rbSchnittDisplayKein.TabStop = true;
            this.rbSchnittDisplayKein.Tag = "";
            this.rbSchnittDisplayKein.Text = "Keine";
            this.rbSchnittDisplayKein.UseVisualStyleBackColor = true;
            this.rbSchnittDisplayKein.CheckedChanged += new System.EventHandler(this.rbSchnittDisplayKein_CheckedChanged);
            // 
            // ucbSchnittDisplayEpGp
            // 
            this.ucbSchnittDisplayEpGp.BackColor = System.Drawing.Color.Transparent;
            appearance47.BackColor = System.Drawing.Color.Transparent;
            appearance47.BackColor2 = System.Drawing.Color.Transparent;
            appearance47.FontData.BoldAsString = "False";
            appearance47.FontData.SizeInPoints = 9F;
            appearance47.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbSchnittDisplayEpGp.Appearance = appearance47;
            this.ucbSchnittDisplayEpGp.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSchnittDisplayEpGp.Enabled = false;
            this.ucbSchnittDisplayEpGp.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSchnittDisplayEpGp.Location = new System.Drawing.Point(664, 19);
            this.ucbSchnittDisplayEpGp.Name = "ucbSchnittDisplayEpGp";
            this.ucbSchnittDisplayEpGp.Size = new System.Drawing.Size(158, 22);
            this.ucbSchnittDisplayEpGp.TabIndex = 7;
            this.ucbSchnittDisplayEpGp.Text = "Einzel- + Gesamtpreis";
            // 
            // rbSchnittDisplayELO
            // 
            this.rbSchnittDisplayELO.AutoSize = true;
            this.rbSchnittDisplayELO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittDisplayELO.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittDisplayELO.Location = new System.Drawing.Point(139, 20);
            this.rbSchnittDisplayELO.Name = "rbSchnittDisplayELO";
            this.rbSchnittDisplayELO.Size = new System.Drawing.Size(52, 20);
            this.rbSchnittDisplayELO.TabIndex = 2;
            this.rbSchnittDisplayELO.Tag = "";
            this.rbSchnittDisplayELO.Text = "ELO";
            this.rbSchnittDisplayELO.UseVisualStyleBackColor = true;
            // 
            // ucbSchnittDisplayPreisUnterdr
            // 
            this.ucbSchnittDisplayPreisUnterdr.BackColor = System.Drawing.Color.Transparent;
            appearance48.BackColor = System.Drawing.Color.Transparent;
            appearance48.BackColor2 = System.Drawing.Color.Transparent;
            appearance48.FontData.BoldAsString = "False";
            appearance48.FontData.SizeInPoints = 9F;
            appearance48.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbSchnittDisplayPreisUnterdr.Appearance = appearance48;
            this.ucbSchnittDisplayPreisUnterdr.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSchnittDisplayPreisUnterdr.Enabled = false;
            this.ucbSchnittDisplayPreisUnterdr.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSchnittDisplayPreisUnterdr.Location = new System.Drawing.Point(534, 19);
            this.ucbSchnittDisplayPreisUnterdr.Name = "ucbSchnittDisplayPreisUnterdr";
            this.ucbSchnittDisplayPreisUnterdr.Size = new System.Drawing.Size(132, 22);
            this.ucbSchnittDisplayPreisUnterdr.TabIndex = 6;
            this.ucbSchnittDisplayPreisUnterdr.Text = "Preis unterdrücken";
            // 
            // rbSchnittDisplayEpson
            // 
            this.rbSchnittDisplayEpson.AutoSize = true;
            this.rbSchnittDisplayEpson.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittDisplayEpson.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittDisplayEpson.Location = new System.Drawing.Point(72, 20);
            this.rbSchnittDisplayEpson.Name = "rbSchnittDisplayEpson";
            this.rbSchnittDisplayEpson.Size = new System.Drawing.Size(65, 20);
            this.rbSchnittDisplayEpson.TabIndex = 1;
            this.rbSchnittDisplayEpson.Text = "Epson";
            this.rbSchnittDisplayEpson.UseVisualStyleBackColor = true;
            // 
            // rbSchnittDisplayCHD700
            // 
            this.rbSchnittDisplayCHD700.AutoSize = true;
            this.rbSchnittDisplayCHD700.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittDisplayCHD700.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittDisplayCHD700.Location = new System.Drawing.Point(292, 20);
            this.rbSchnittDisplayCHD700.Name = "rbSchnittDisplayCHD700";
            this.rbSchnittDisplayCHD700.Size = new System.Drawing.Size(97, 20);
            this.rbSchnittDisplayCHD700.TabIndex = 4;
            this.rbSchnittDisplayCHD700.Tag = "";
            this.rbSchnittDisplayCHD700.Text = "CHD VP700";
            this.rbSchnittDisplayCHD700.UseVisualStyleBackColor = true;
            // 
            // ucbSchnittChipFunkZiBuchen
            // 
            this.ucbSchnittChipFunkZiBuchen.BackColor = System.Drawing.Color.Transparent;
            appearance49.BackColor = System.Drawing.Color.Transparent;
            appearance49.BackColor2 = System.Drawing.Color.Transparent;
            appearance49.FontData.BoldAsString = "False";
            appearance49.FontData.SizeInPoints = 8F;
            appearance49.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbSchnittChipFunkZiBuchen.Appearance = appearance49;
            this.ucbSchnittChipFunkZiBuchen.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSchnittChipFunkZiBuchen.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSchnittChipFunkZiBuchen.Location = new System.Drawing.Point(203, 261);
            this.ucbSchnittChipFunkZiBuchen.Name = "ucbSchnittChipFunkZiBuchen";
            this.ucbSchnittChipFunkZiBuchen.Size = new System.Drawing.Size(172, 22);
            this.ucbSchnittChipFunkZiBuchen.TabIndex = 14;
            this.ucbSchnittChipFunkZiBuchen.Tag = "53; 79; 112";
            this.ucbSchnittChipFunkZiBuchen.Text = "mit Chip auf Zimmer buchen";
            this.ucbSchnittChipFunkZiBuchen.CheckedChanged += new System.EventHandler(this.ucbSchnittChipFunkZiBuchen_CheckedChanged);
            // 
            // uGroupBoxKassenlade
            // 
            this.uGroupBoxKassenlade.Controls.Add(this.rbSchnittKassenladeGigatekDT105U);
            this.uGroupBoxKassenlade.Controls.Add(this.btnSchnittKassenladeCashdrawerOPOS);
            this.uGroupBoxKassenlade.Controls.Add(this.btnSchnittKassenladeCashdrawerIO);
            this.uGroupBoxKassenlade.Controls.Add(this.rbSchnittKassenladeCashdrawerIO);
            this.uGroupBoxKassenlade.Controls.Add(this.xtbSchnittKassenladeImpulse);
            this.uGroupBoxKassenlade.Controls.Add(this.ucbSchnittKassenladeSB_Modus);
            this.uGroupBoxKassenlade.Controls.Add(this.ucbSchnittKassenladeBedAbr);
            this.uGroupBoxKassenlade.Controls.Add(this.ucbSchnittKassenladeZwang);
            this.uGroupBoxKassenlade.Controls.Add(this.uceSchnittKassenlade3Com);
            this.uGroupBoxKassenlade.Controls.Add(this.uceSchnittKassenlade2Com);
            this.uGroupBoxKassenlade.Controls.Add(this.uceSchnittKassenlade1Com);
            this.uGroupBoxKassenlade.Controls.Add(this.ucbSchnittKassenladeManOeffnen);
            this.uGroupBoxKassenlade.Controls.Add(this.rbSchnittKassenladeCashdrawerOPOS);
            this.uGroupBoxKassenlade.Controls.Add(this.rbSchnittKassenladeADS_PcCash);
            this.uGroupBoxKassenlade.Controls.Add(this.rbSchnittKassenladeEpson);
            this.uGroupBoxKassenlade.Controls.Add(this.ultraLabel59);
            this.uGroupBoxKassenlade.Controls.Add(this.rbSchnittKassenladeKeine);
            this.uGroupBoxKassenlade.Controls.Add(this.ultraLabel49);
            this.uGroupBoxKassenlade.Controls.Add(this.ultraLabel48);
            this.uGroupBoxKassenlade.Controls.Add(this.ultraLabel47);
            this.uGroupBoxKassenlade.Controls.Add(this.rbSchnittKassenladeCashdrawerExe);
            this.uGroupBoxKassenlade.Controls.Add(this.rbSchnittKassenladeADS);
            this.uGroupBoxKassenlade.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxKassenlade.HeaderAppearance = appearance50;
            this.uGroupBoxKassenlade.Location = new System.Drawing.Point(12, 3);
            this.uGroupBoxKassenlade.Name = "uGroupBoxKassenlade";
            this.uGroupBoxKassenlade.Size = new System.Drawing.Size(958, 96);
            this.uGroupBoxKassenlade.TabIndex = 10;
            this.uGroupBoxKassenlade.Text = "Kassenlade";
            // 
            // rbSchnittKassenladeGigatekDT105U
            // 
            this.rbSchnittKassenladeGigatekDT105U.AutoSize = true;
            this.rbSchnittKassenladeGigatekDT105U.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittKassenladeGigatekDT105U.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittKassenladeGigatekDT105U.Location = new System.Drawing.Point(159, 72);
            this.rbSchnittKassenladeGigatekDT105U.Name = "rbSchnittKassenladeGigatekDT105U";
            this.rbSchnittKassenladeGigatekDT105U.Size = new System.Drawing.Size(177, 20);
            this.rbSchnittKassenladeGigatekDT105U.TabIndex = 9;
            this.rbSchnittKassenladeGigatekDT105U.Tag = "";
            this.rbSchnittKassenladeGigatekDT105U.Text = "Promag Gigatek DT105U";
            this.rbSchnittKassenladeGigatekDT105U.UseVisualStyleBackColor = true;
            this.rbSchnittKassenladeGigatekDT105U.CheckedChanged += new System.EventHandler(this.rbSchnittKassenladeGigatekDT105U_CheckedChanged);
            // 
            // btnSchnittKassenladeCashdrawerOPOS
            // 
            this.btnSchnittKassenladeCashdrawerOPOS.BackgroundImage = global::OBDALIN.Properties.Resources.Zahnrad;
            this.btnSchnittKassenladeCashdrawerOPOS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSchnittKassenladeCashdrawerOPOS.Location = new System.Drawing.Point(368, 46);
            this.btnSchnittKassenladeCashdrawerOPOS.Name = "btnSchnittKassenladeCashdrawerOPOS";
            this.btnSchnittKassenladeCashdrawerOPOS.Size = new System.Drawing.Size(20, 20);
            this.btnSchnittKassenladeCashdrawerOPOS.TabIndex = 6;
            this.btnSchnittKassenladeCashdrawerOPOS.UseVisualStyleBackColor = true;
            // 
            // btnSchnittKassenladeCashdrawerIO
            // 
            this.btnSchnittKassenladeCashdrawerIO.BackgroundImage = global::OBDALIN.Properties.Resources.Zahnrad;
            this.btnSchnittKassenladeCashdrawerIO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSchnittKassenladeCashdrawerIO.Location = new System.Drawing.Point(125, 72);
            this.btnSchnittKassenladeCashdrawerIO.Name = "btnSchnittKassenladeCashdrawerIO";
            this.btnSchnittKassenladeCashdrawerIO.Size = new System.Drawing.Size(20, 20);
            this.btnSchnittKassenladeCashdrawerIO.TabIndex = 8;
            this.btnSchnittKassenladeCashdrawerIO.UseVisualStyleBackColor = true;
            // 
            // rbSchnittKassenladeCashdrawerIO
            // 
            this.rbSchnittKassenladeCashdrawerIO.AutoSize = true;
            this.rbSchnittKassenladeCashdrawerIO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittKassenladeCashdrawerIO.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittKassenladeCashdrawerIO.Location = new System.Drawing.Point(10, 72);
            this.rbSchnittKassenladeCashdrawerIO.Name = "rbSchnittKassenladeCashdrawerIO";
            this.rbSchnittKassenladeCashdrawerIO.Size = new System.Drawing.Size(118, 20);
            this.rbSchnittKassenladeCashdrawerIO.TabIndex = 7;
            this.rbSchnittKassenladeCashdrawerIO.Tag = "";
            this.rbSchnittKassenladeCashdrawerIO.Text = "Cashdrawer I-O";
            this.rbSchnittKassenladeCashdrawerIO.UseVisualStyleBackColor = true;
            this.rbSchnittKassenladeCashdrawerIO.CheckedChanged += new System.EventHandler(this.rbSchnittKassenladeCashdrawer_CheckedChanged);
            // 
            // xtbSchnittKassenladeImpulse
            // 
            this.xtbSchnittKassenladeImpulse.AcceptMinus = false;
            this.xtbSchnittKassenladeImpulse.AcceptSpaces = false;
            this.xtbSchnittKassenladeImpulse.BackColor = System.Drawing.SystemColors.Window;
            this.xtbSchnittKassenladeImpulse.DigitsDecimal = 0;
            this.xtbSchnittKassenladeImpulse.DigitsPredecimal = 2;
            this.xtbSchnittKassenladeImpulse.Enabled = false;
            this.xtbSchnittKassenladeImpulse.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbSchnittKassenladeImpulse.ErlaubteSonderzeichen")));
            this.xtbSchnittKassenladeImpulse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbSchnittKassenladeImpulse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbSchnittKassenladeImpulse.FormateNumericOnLeave = true;
            this.xtbSchnittKassenladeImpulse.InsertMode = XTextBox.XTextBox.enumInsertMode.AnOrdnen;
            this.xtbSchnittKassenladeImpulse.Location = new System.Drawing.Point(669, 13);
            this.xtbSchnittKassenladeImpulse.MaxLength = 0;
            this.xtbSchnittKassenladeImpulse.Name = "xtbSchnittKassenladeImpulse";
            this.xtbSchnittKassenladeImpulse.NumericAcceptStringEmpty = false;
            this.xtbSchnittKassenladeImpulse.ShortcutsEnabled = false;
            this.xtbSchnittKassenladeImpulse.ShowGroupSeparator = true;
            this.xtbSchnittKassenladeImpulse.Size = new System.Drawing.Size(28, 22);
            this.xtbSchnittKassenladeImpulse.Suppress_0_Values = false;
            this.xtbSchnittKassenladeImpulse.TabIndex = 15;
            this.xtbSchnittKassenladeImpulse.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ucbSchnittKassenladeSB_Modus
            // 
            this.ucbSchnittKassenladeSB_Modus.BackColor = System.Drawing.Color.Transparent;
            appearance51.BackColor = System.Drawing.Color.Transparent;
            appearance51.BackColor2 = System.Drawing.Color.Transparent;
            appearance51.FontData.BoldAsString = "False";
            appearance51.FontData.SizeInPoints = 9F;
            appearance51.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbSchnittKassenladeSB_Modus.Appearance = appearance51;
            this.ucbSchnittKassenladeSB_Modus.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSchnittKassenladeSB_Modus.Enabled = false;
            this.ucbSchnittKassenladeSB_Modus.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSchnittKassenladeSB_Modus.Location = new System.Drawing.Point(453, 32);
            this.ucbSchnittKassenladeSB_Modus.Name = "ucbSchnittKassenladeSB_Modus";
            this.ucbSchnittKassenladeSB_Modus.Size = new System.Drawing.Size(248, 22);
            this.ucbSchnittKassenladeSB_Modus.TabIndex = 11;
            this.ucbSchnittKassenladeSB_Modus.Text = "SB-Modus: Lade öffnen bei leerem Tisch";
            // 
            // ucbSchnittKassenladeBedAbr
            // 
            this.ucbSchnittKassenladeBedAbr.BackColor = System.Drawing.Color.Transparent;
            appearance52.BackColor = System.Drawing.Color.Transparent;
            appearance52.BackColor2 = System.Drawing.Color.Transparent;
            appearance52.FontData.BoldAsString = "False";
            appearance52.FontData.SizeInPoints = 9F;
            appearance52.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbSchnittKassenladeBedAbr.Appearance = appearance52;
            this.ucbSchnittKassenladeBedAbr.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSchnittKassenladeBedAbr.Enabled = false;
            this.ucbSchnittKassenladeBedAbr.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSchnittKassenladeBedAbr.Location = new System.Drawing.Point(453, 72);
            this.ucbSchnittKassenladeBedAbr.Name = "ucbSchnittKassenladeBedAbr";
            this.ucbSchnittKassenladeBedAbr.Size = new System.Drawing.Size(239, 22);
            this.ucbSchnittKassenladeBedAbr.TabIndex = 13;
            this.ucbSchnittKassenladeBedAbr.Text = "Bei Bedienerabrechnung Lade öffnen";
            // 
            // ucbSchnittKassenladeZwang
            // 
            this.ucbSchnittKassenladeZwang.BackColor = System.Drawing.Color.Transparent;
            appearance53.BackColor = System.Drawing.Color.Transparent;
            appearance53.BackColor2 = System.Drawing.Color.Transparent;
            appearance53.FontData.BoldAsString = "False";
            appearance53.FontData.SizeInPoints = 9F;
            appearance53.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbSchnittKassenladeZwang.Appearance = appearance53;
            this.ucbSchnittKassenladeZwang.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSchnittKassenladeZwang.Enabled = false;
            this.ucbSchnittKassenladeZwang.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSchnittKassenladeZwang.Location = new System.Drawing.Point(453, 12);
            this.ucbSchnittKassenladeZwang.Name = "ucbSchnittKassenladeZwang";
            this.ucbSchnittKassenladeZwang.Size = new System.Drawing.Size(105, 22);
            this.ucbSchnittKassenladeZwang.TabIndex = 10;
            this.ucbSchnittKassenladeZwang.Text = "Ladenzwang";
            // 
            // uceSchnittKassenlade3Com
            // 
            appearance54.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceSchnittKassenlade3Com.Appearance = appearance54;
            this.uceSchnittKassenlade3Com.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceSchnittKassenlade3Com.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceSchnittKassenlade3Com.Enabled = false;
            this.uceSchnittKassenlade3Com.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance55.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceSchnittKassenlade3Com.ItemAppearance = appearance55;
            valueListItem188.DataValue = 0;
            valueListItem189.DataValue = 1;
            valueListItem189.DisplayText = "1";
            valueListItem190.DataValue = 2;
            valueListItem190.DisplayText = "2";
            valueListItem191.DataValue = 3;
            valueListItem191.DisplayText = "3";
            valueListItem192.DataValue = 4;
            valueListItem192.DisplayText = "4";
            valueListItem193.DataValue = 5;
            valueListItem193.DisplayText = "5";
            valueListItem194.DataValue = 6;
            valueListItem194.DisplayText = "6";
            valueListItem195.DataValue = 7;
            valueListItem195.DisplayText = "7";
            valueListItem196.DataValue = 8;
            valueListItem196.DisplayText = "8";
            valueListItem197.DataValue = 9;
            valueListItem197.DisplayText = "9";
            valueListItem198.DataValue = 10;
            valueListItem198.DisplayText = "10";
            valueListItem199.DataValue = 11;
            valueListItem199.DisplayText = "11";
            valueListItem200.DataValue = 12;
            valueListItem200.DisplayText = "12";
            valueListItem201.DataValue = 13;
            valueListItem201.DisplayText = "13";
            valueListItem202.DataValue = 14;
            valueListItem202.DisplayText = "14";
            valueListItem203.DataValue = 15;
            valueListItem203.DisplayText = "15";
            valueListItem204.DataValue = 16;
            valueListItem204.DisplayText = "16";
            valueListItem205.DataValue = 17;
            valueListItem205.DisplayText = "17";
            valueListItem206.DataValue = 18;
            valueListItem206.DisplayText = "18";
            valueListItem207.DataValue = 19;
            valueListItem207.DisplayText = "19";
            valueListItem208.DataValue = 20;
            valueListItem208.DisplayText = "20";
            valueListItem209.DataValue = 21;
            valueListItem209.DisplayText = "21";
            valueListItem210.DataValue = 22;
            valueListItem210.DisplayText = "22";
            valueListItem211.DataValue = 23;
            valueListItem211.DisplayText = "23";
            valueListItem212.DataValue = 24;
            valueListItem212.DisplayText = "24";
            valueListItem213.DataValue = 25;
            valueListItem213.DisplayText = "25";
            valueListItem214.DataValue = 26;
            valueListItem214.DisplayText = "26";
            valueListItem215.DataValue = 27;
            valueListItem215.DisplayText = "27";
            valueListItem216.DataValue = 28;
            valueListItem216.DisplayText = "28";
            valueListItem217.DataValue = 29;
            valueListItem217.DisplayText = "29";
            valueListItem218.DataValue = 30;
            valueListItem218.DisplayText = "30";
            valueListItem219.DataValue = 31;
            valueListItem219.DisplayText = "31";
            valueListItem220.DataValue = 32;
            valueListItem220.DisplayText = "32";
            this.uceSchnittKassenlade3Com.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem188,
            valueListItem189,
            valueListItem190,
            valueListItem191,
            valueListItem192,
            valueListItem193,
            valueListItem194,
            valueListItem195,
            valueListItem196,
            valueListItem197,
            valueListItem198,
            valueListItem199,
            valueListItem200,
            valueListItem201,
            valueListItem202,
            valueListItem203,
            valueListItem204,
            valueListItem205,
            valueListItem206,
            valueListItem207,
            valueListItem208,
            valueListItem209,
            valueListItem210,
            valueListItem211,
            valueListItem212,
            valueListItem213,
            valueListItem214,
            valueListItem215,
            valueListItem216,
            valueListItem217,
            valueListItem218,
            valueListItem219,
            valueListItem220});
            this.uceSchnittKassenlade3Com.Location = new System.Drawing.Point(908, 60);
            this.uceSchnittKassenlade3Com.MaxDropDownItems = 20;
            this.uceSchnittKassenlade3Com.Name = "uceSchnittKassenlade3Com";
            this.uceSchnittKassenlade3Com.Size = new System.Drawing.Size(40, 21);
            this.uceSchnittKassenlade3Com.TabIndex = 21;
            // 
            // uceSchnittKassenlade2Com
            // 
            appearance56.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceSchnittKassenlade2Com.Appearance = appearance56;
            this.uceSchnittKassenlade2Com.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceSchnittKassenlade2Com.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceSchnittKassenlade2Com.Enabled = false;
            this.uceSchnittKassenlade2Com.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance57.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceSchnittKassenlade2Com.ItemAppearance = appearance57;
            valueListItem221.DataValue = 0;
            valueListItem222.DataValue = 1;
            valueListItem222.DisplayText = "1";
            valueListItem223.DataValue = 2;
            valueListItem223.DisplayText = "2";
            valueListItem224.DataValue = 3;
            valueListItem224.DisplayText = "3";
            valueListItem225.DataValue = 4;
            valueListItem225.DisplayText = "4";
            valueListItem226.DataValue = 5;
            valueListItem226.DisplayText = "5";
            valueListItem227.DataValue = 6;
            valueListItem227.DisplayText = "6";
            valueListItem228.DataValue = 7;
            valueListItem228.DisplayText = "7";
            valueListItem229.DataValue = 8;
            valueListItem229.DisplayText = "8";
            valueListItem230.DataValue = 9;
            valueListItem230.DisplayText = "9";
            valueListItem231.DataValue = 10;
            valueListItem231.DisplayText = "10";
            valueListItem232.DataValue = 11;
            valueListItem232.DisplayText = "11";
            valueListItem233.DataValue = 12;
            valueListItem233.DisplayText = "12";
            valueListItem234.DataValue = 13;
            valueListItem234.DisplayText = "13";
            valueListItem235.DataValue = 14;
            valueListItem235.DisplayText = "14";
            valueListItem236.DataValue = 15;
            valueListItem236.DisplayText = "15";
            valueListItem237.DataValue = 16;
            valueListItem237.DisplayText = "16";
            valueListItem238.DataValue = 17;
            valueListItem238.DisplayText = "17";
            valueListItem239.DataValue = 18;
            valueListItem239.DisplayText = "18";
            valueListItem240.DataValue = 19;
            valueListItem240.DisplayText = "19";
            valueListItem241.DataValue = 20;
            valueListItem241.DisplayText = "20";
            valueListItem242.DataValue = 21;
            valueListItem242.DisplayText = "21";
            valueListItem243.DataValue = 22;
            valueListItem243.DisplayText = "22";
            valueListItem244.DataValue = 23;
            valueListItem244.DisplayText = "23";
            valueListItem245.DataValue = 24;
            valueListItem245.DisplayText = "24";
            valueListItem246.DataValue = 25;
            valueListItem246.DisplayText = "25";
            valueListItem247.DataValue = 26;
            valueListItem247.DisplayText = "26";
            valueListItem248.DataValue = 27;
            valueListItem248.DisplayText = "27";
            valueListItem249.DataValue = 28;
            valueListItem249.DisplayText = "28";
            valueListItem250.DataValue = 29;
            valueListItem250.DisplayText = "29";
            valueListItem251.DataValue = 30;
            valueListItem251.DisplayText = "30";
            valueListItem252.DataValue = 31;
            valueListItem252.DisplayText = "31";
            valueListItem253.DataValue = 32;
            valueListItem253.DisplayText = "32";
            this.uceSchnittKassenlade2Com.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem221,
            valueListItem222,
            valueListItem223,
            valueListItem224,
            valueListItem225,
            valueListItem226,
            valueListItem227,
            valueListItem228,
            valueListItem229,
            valueListItem230,
            valueListItem231,
            valueListItem232,
            valueListItem233,
            valueListItem234,
            valueListItem235,
            valueListItem236,
            valueListItem237,
            valueListItem238,
            valueListItem239,
            valueListItem240,
            valueListItem241,
            valueListItem242,
            valueListItem243,
            valueListItem244,
            valueListItem245,
            valueListItem246,
            valueListItem247,
            valueListItem248,
            valueListItem249,
            valueListItem250,
            valueListItem251,
            valueListItem252,
            valueListItem253});
            this.uceSchnittKassenlade2Com.Location = new System.Drawing.Point(908, 37);
            this.uceSchnittKassenlade2Com.MaxDropDownItems = 20;
            this.uceSchnittKassenlade2Com.Name = "uceSchnittKassenlade2Com";
            this.uceSchnittKassenlade2Com.Size = new System.Drawing.Size(40, 21);
            this.uceSchnittKassenlade2Com.TabIndex = 19;
            // 
            // uceSchnittKassenlade1Com
            // 
            appearance58.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceSchnittKassenlade1Com.Appearance = appearance58;
            this.uceSchnittKassenlade1Com.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceSchnittKassenlade1Com.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceSchnittKassenlade1Com.Enabled = false;
            this.uceSchnittKassenlade1Com.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance59.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceSchnittKassenlade1Com.ItemAppearance = appearance59;
            valueListItem254.DataValue = 0;
            valueListItem255.DataValue = 1;
            valueListItem255.DisplayText = "1";
            valueListItem256.DataValue = 2;
            valueListItem256.DisplayText = "2";
            valueListItem257.DataValue = 3;
            valueListItem257.DisplayText = "3";
            valueListItem258.DataValue = 4;
            valueListItem258.DisplayText = "4";
            valueListItem259.DataValue = 5;
            valueListItem259.DisplayText = "5";
            valueListItem260.DataValue = 6;
            valueListItem260.DisplayText = "6";
            valueListItem261.DataValue = 7;
            valueListItem261.DisplayText = "7";
            valueListItem262.DataValue = 8;
            valueListItem262.DisplayText = "8";
            valueListItem263.DataValue = 9;
            valueListItem263.DisplayText = "9";
            valueListItem264.DataValue = 10;
            valueListItem264.DisplayText = "10";
            valueListItem265.DataValue = 11;
            valueListItem265.DisplayText = "11";
            valueListItem266.DataValue = 12;
            valueListItem266.DisplayText = "12";
            valueListItem267.DataValue = 13;
            valueListItem267.DisplayText = "13";
            valueListItem268.DataValue = 14;
            valueListItem268.DisplayText = "14";
            valueListItem269.DataValue = 15;
            valueListItem269.DisplayText = "15";
            valueListItem270.DataValue = 16;
            valueListItem270.DisplayText = "16";
            valueListItem271.DataValue = 17;
            valueListItem271.DisplayText = "17";
            valueListItem272.DataValue = 18;
            valueListItem272.DisplayText = "18";
            valueListItem273.DataValue = 19;
            valueListItem273.DisplayText = "19";
            valueListItem274.DataValue = 20;
            valueListItem274.DisplayText = "20";
            valueListItem275.DataValue = 21;
            valueListItem275.DisplayText = "21";
            valueListItem276.DataValue = 22;
            valueListItem276.DisplayText = "22";
            valueListItem277.DataValue = 23;
            valueListItem277.DisplayText = "23";
            valueListItem278.DataValue = 24;
            valueListItem278.DisplayText = "24";
            valueListItem279.DataValue = 25;
            valueListItem279.DisplayText = "25";
            valueListItem280.DataValue = 26;
            valueListItem280.DisplayText = "26";
            valueListItem281.DataValue = 27;
            valueListItem281.DisplayText = "27";
            valueListItem282.DataValue = 28;
            valueListItem282.DisplayText = "28";
            valueListItem283.DataValue = 29;
            valueListItem283.DisplayText = "29";
            valueListItem284.DataValue = 30;
            valueListItem284.DisplayText = "30";
            valueListItem285.DataValue = 31;
            valueListItem285.DisplayText = "31";
            valueListItem286.DataValue = 32;
            valueListItem286.DisplayText = "32";
            this.uceSchnittKassenlade1Com.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem254,
            valueListItem255,
            valueListItem256,
            valueListItem257,
            valueListItem258,
            valueListItem259,
            valueListItem260,
            valueListItem261,
            valueListItem262,
            valueListItem263,
            valueListItem264,
            valueListItem265,
            valueListItem266,
            valueListItem267,
            valueListItem268,
            valueListItem269,
            valueListItem270,
            valueListItem271,
            valueListItem272,
            valueListItem273,
            valueListItem274,
            valueListItem275,
            valueListItem276,
            valueListItem277,
            valueListItem278,
            valueListItem279,
            valueListItem280,
            valueListItem281,
            valueListItem282,
            valueListItem283,
            valueListItem284,
            valueListItem285,
            valueListItem286});
            this.uceSchnittKassenlade1Com.Location = new System.Drawing.Point(908, 14);
            this.uceSchnittKassenlade1Com.MaxDropDownItems = 20;
            this.uceSchnittKassenlade1Com.Name = "uceSchnittKassenlade1Com";
            this.uceSchnittKassenlade1Com.Size = new System.Drawing.Size(40, 21);
            this.uceSchnittKassenlade1Com.TabIndex = 17;
            // 
            // ucbSchnittKassenladeManOeffnen
            // 
            this.ucbSchnittKassenladeManOeffnen.BackColor = System.Drawing.Color.Transparent;
            appearance60.BackColor = System.Drawing.Color.Transparent;
            appearance60.BackColor2 = System.Drawing.Color.Transparent;
            appearance60.FontData.BoldAsString = "False";
            appearance60.FontData.SizeInPoints = 9F;
            appearance60.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbSchnittKassenladeManOeffnen.Appearance = appearance60;
            this.ucbSchnittKassenladeManOeffnen.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSchnittKassenladeManOeffnen.Enabled = false;
            this.ucbSchnittKassenladeManOeffnen.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSchnittKassenladeManOeffnen.Location = new System.Drawing.Point(453, 52);
            this.ucbSchnittKassenladeManOeffnen.Name = "ucbSchnittKassenladeManOeffnen";
            this.ucbSchnittKassenladeManOeffnen.Size = new System.Drawing.Size(188, 22);
            this.ucbSchnittKassenladeManOeffnen.TabIndex = 12;
            this.ucbSchnittKassenladeManOeffnen.Text = "Manuelles Öffnen erlauben";
            // 
            // rbSchnittKassenladeCashdrawerOPOS
            // 
            this.rbSchnittKassenladeCashdrawerOPOS.AutoSize = true;
            this.rbSchnittKassenladeCashdrawerOPOS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittKassenladeCashdrawerOPOS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittKassenladeCashdrawerOPOS.Location = new System.Drawing.Point(159, 46);
            this.rbSchnittKassenladeCashdrawerOPOS.Name = "rbSchnittKassenladeCashdrawerOPOS";
            this.rbSchnittKassenladeCashdrawerOPOS.Size = new System.Drawing.Size(210, 20);
            this.rbSchnittKassenladeCashdrawerOPOS.TabIndex = 5;
            this.rbSchnittKassenladeCashdrawerOPOS.Tag = "";
            this.rbSchnittKassenladeCashdrawerOPOS.Text = "Cashdrawer OPOS (Columbus)";
            this.rbSchnittKassenladeCashdrawerOPOS.UseVisualStyleBackColor = true;
            this.rbSchnittKassenladeCashdrawerOPOS.CheckedChanged += new System.EventHandler(this.rbSchnittKassenladeCashdrawer_CheckedChanged);
            // 
            // rbSchnittKassenladeADS_PcCash
            // 
            this.rbSchnittKassenladeADS_PcCash.AutoSize = true;
            this.rbSchnittKassenladeADS_PcCash.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittKassenladeADS_PcCash.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittKassenladeADS_PcCash.Location = new System.Drawing.Point(159, 20);
            this.rbSchnittKassenladeADS_PcCash.Name = "rbSchnittKassenladeADS_PcCash";
            this.rbSchnittKassenladeADS_PcCash.Size = new System.Drawing.Size(150, 20);
            this.rbSchnittKassenladeADS_PcCash.TabIndex = 2;
            this.rbSchnittKassenladeADS_PcCash.Tag = "";
            this.rbSchnittKassenladeADS_PcCash.Text = "ADS PC-Cashcontrol";
            this.rbSchnittKassenladeADS_PcCash.UseVisualStyleBackColor = true;
            this.rbSchnittKassenladeADS_PcCash.CheckedChanged += new System.EventHandler(this.rbSchnittKassenladeADS_PcCash_CheckedChanged);
            // 
            // rbSchnittKassenladeEpson
            // 
            this.rbSchnittKassenladeEpson.AutoSize = true;
            this.rbSchnittKassenladeEpson.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittKassenladeEpson.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittKassenladeEpson.Location = new System.Drawing.Point(315, 20);
            this.rbSchnittKassenladeEpson.Name = "rbSchnittKassenladeEpson";
            this.rbSchnittKassenladeEpson.Size = new System.Drawing.Size(65, 20);
            this.rbSchnittKassenladeEpson.TabIndex = 3;
            this.rbSchnittKassenladeEpson.Tag = "";
            this.rbSchnittKassenladeEpson.Text = "Epson";
            this.rbSchnittKassenladeEpson.UseVisualStyleBackColor = true;
            // 
            // ultraLabel59
            // 
            appearance61.BackColor = System.Drawing.Color.Transparent;
            appearance61.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel59.Appearance = appearance61;
            this.ultraLabel59.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel59.Location = new System.Drawing.Point(567, 16);
            this.ultraLabel59.Name = "ultraLabel59";
            this.ultraLabel59.Size = new System.Drawing.Size(97, 22);
            this.ultraLabel59.TabIndex = 14;
            this.ultraLabel59.Text = "Anzahl Impulse:";
            // 
            // rbSchnittKassenladeKeine
            // 
            this.rbSchnittKassenladeKeine.AutoSize = true;
            this.rbSchnittKassenladeKeine.Checked = true;
            this.rbSchnittKassenladeKeine.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittKassenladeKeine.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittKassenladeKeine.Location = new System.Drawing.Point(10, 20);
            this.rbSchnittKassenladeKeine.Name = "rbSchnittKassenladeKeine";
            this.rbSchnittKassenladeKeine.Size = new System.Drawing.Size(60, 20);
            this.rbSchnittKassenladeKeine.TabIndex = 0;
            this.rbSchnittKassenladeKeine.TabStop = true;
            this.rbSchnittKassenladeKeine.Tag = "";
            this.rbSchnittKassenladeKeine.Text = "Keine";
            this.rbSchnittKassenladeKeine.UseVisualStyleBackColor = true;
            this.rbSchnittKassenladeKeine.CheckedChanged += new System.EventHandler(this.rbSchnittKassenladeKeine_CheckedChanged);
            // 
            // ultraLabel49
            // 
            appearance62.BackColor = System.Drawing.Color.Transparent;
            appearance62.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel49.Appearance = appearance62;
            this.ultraLabel49.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel49.Location = new System.Drawing.Point(866, 62);
            this.ultraLabel49.Name = "ultraLabel49";
            this.ultraLabel49.Size = new System.Drawing.Size(41, 22);
            this.ultraLabel49.TabIndex = 20;
            this.ultraLabel49.Text = "COM:";
            // 
            // ultraLabel48
            // 
            appearance63.BackColor = System.Drawing.Color.Transparent;
            appearance63.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel48.Appearance = appearance63;
            this.ultraLabel48.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel48.Location = new System.Drawing.Point(866, 39);
            this.ultraLabel48.Name = "ultraLabel48";
            this.ultraLabel48.Size = new System.Drawing.Size(41, 22);
            this.ultraLabel48.TabIndex = 18;
            this.ultraLabel48.Text = "COM:";
            // 
            // ultraLabel47
            // 
            appearance64.BackColor = System.Drawing.Color.Transparent;
            appearance64.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel47.Appearance = appearance64;
            this.ultraLabel47.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel47.Location = new System.Drawing.Point(866, 16);
            this.ultraLabel47.Name = "ultraLabel47";
            this.ultraLabel47.Size = new System.Drawing.Size(41, 22);
            this.ultraLabel47.TabIndex = 16;
            this.ultraLabel47.Text = "COM:";
            // 
            // rbSchnittKassenladeCashdrawerExe
            // 
            this.rbSchnittKassenladeCashdrawerExe.AutoSize = true;
            this.rbSchnittKassenladeCashdrawerExe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittKassenladeCashdrawerExe.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittKassenladeCashdrawerExe.Location = new System.Drawing.Point(10, 46);
            this.rbSchnittKassenladeCashdrawerExe.Name = "rbSchnittKassenladeCashdrawerExe";
            this.rbSchnittKassenladeCashdrawerExe.Size = new System.Drawing.Size(123, 20);
            this.rbSchnittKassenladeCashdrawerExe.TabIndex = 4;
            this.rbSchnittKassenladeCashdrawerExe.Tag = "";
            this.rbSchnittKassenladeCashdrawerExe.Text = "Cashdrawer.exe";
            this.rbSchnittKassenladeCashdrawerExe.UseVisualStyleBackColor = true;
            this.rbSchnittKassenladeCashdrawerExe.CheckedChanged += new System.EventHandler(this.rbSchnittKassenladeCashdrawer_CheckedChanged);
            // 
            // rbSchnittKassenladeADS
            // 
            this.rbSchnittKassenladeADS.AutoSize = true;
            this.rbSchnittKassenladeADS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSchnittKassenladeADS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSchnittKassenladeADS.Location = new System.Drawing.Point(76, 20);
            this.rbSchnittKassenladeADS.Name = "rbSchnittKassenladeADS";
            this.rbSchnittKassenladeADS.Size = new System.Drawing.Size(54, 20);
            this.rbSchnittKassenladeADS.TabIndex = 1;
            this.rbSchnittKassenladeADS.Tag = "";
            this.rbSchnittKassenladeADS.Text = "ADS";
            this.rbSchnittKassenladeADS.UseVisualStyleBackColor = true;
            this.rbSchnittKassenladeADS.CheckedChanged += new System.EventHandler(this.rbSchnittKassenladeADS_CheckedChanged);
            // 
            // ucbSchnittChipFunk
            // 
            this.ucbSchnittChipFunk.BackColor = System.Drawing.Color.Transparent;
            appearance65.BackColor = System.Drawing.Color.Transparent;
            appearance65.BackColor2 = System.Drawing.Color.Transparent;
            appearance65.FontData.BoldAsString = "True";
            appearance65.FontData.SizeInPoints = 10F;
            appearance65.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbSchnittChipFunk.Appearance = appearance65;
            this.ucbSchnittChipFunk.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbSchnittChipFunk.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbSchnittChipFunk.Location = new System.Drawing.Point(12, 261);
            this.ucbSchnittChipFunk.Name = "ucbSchnittChipFunk";
            this.ucbSchnittChipFunk.Size = new System.Drawing.Size(185, 22);
            this.ucbSchnittChipFunk.TabIndex = 13;
            this.ucbSchnittChipFunk.Tag = "53; 79; 112";
            this.ucbSchnittChipFunk.Text = "Chipleser am Funkhandy";
            this.ucbSchnittChipFunk.CheckedChanged += new System.EventHandler(this.ucbSchnittChipFunk_CheckedChanged);
            // 
            // formOBDALINpanelSchnittstellen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(1067, 700);
            this.Controls.Add(this.panelSchnittstellen);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.Name = "formOBDALINpanelSchnittstellen";
            this.Text = "formOBDALINpanelSchnittstellen";
            this.panelSchnittstellen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxGutschein)).EndInit();
            this.uGroupBoxGutschein.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittGutscheinIntern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittGutscheinIncert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittGutscheinCasablanca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittGutscheinEguma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxSchloss)).EndInit();
            this.uGroupBoxSchloss.ResumeLayout(false);
            this.uGroupBoxSchloss.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceSchnittSchlossCom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittSchlossManAnm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittSchlossAutomAbm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxScanner)).EndInit();
            this.uGroupBoxScanner.ResumeLayout(false);
            this.uGroupBoxScanner.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittScannerPreisProKg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxWaage)).EndInit();
            this.uGroupBoxWaage.ResumeLayout(false);
            this.uGroupBoxWaage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceSchnittWaagePreisobergrenze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceSchnittWaageCom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxKreditkarten)).EndInit();
            this.uGroupBoxKreditkarten.ResumeLayout(false);
            this.uGroupBoxKreditkarten.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceSchnittKreditCom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceSchnittKreditPepperTyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittKreditFunk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittKreditBK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxChipkarten)).EndInit();
            this.uGroupBoxChipkarten.ResumeLayout(false);
            this.uGroupBoxChipkarten.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceSchnittChipCom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittChipKaufmannUID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uOptionSetSchnittChipOrdercard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittChipGantnerHKS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittChipEvisPreisUmrechnen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittChipEvisKundenAnzeige)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxDisplay)).EndInit();
            this.uGroupBoxDisplay.ResumeLayout(false);
            this.uGroupBoxDisplay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceSchnittDisplayCom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittDisplayEpGp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittDisplayPreisUnterdr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittChipFunkZiBuchen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxKassenlade)).EndInit();
            this.uGroupBoxKassenlade.ResumeLayout(false);
            this.uGroupBoxKassenlade.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittKassenladeSB_Modus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittKassenladeBedAbr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittKassenladeZwang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceSchnittKassenlade3Com)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceSchnittKassenlade2Com)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceSchnittKassenlade1Com)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittKassenladeManOeffnen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchnittChipFunk)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
