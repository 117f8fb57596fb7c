namespace App.Text {
	internal partial class StringTable {

		/// <summary>
		/// Each accessor returns the slot for its number once that slot is non-null, and otherwise
		/// calls DecodeAndCache with three arguments: the slot index, the offset into the encoded
		/// store, and the entry's length. The ?? operator only skips the call when the slot is
		/// non-null. A slot that still holds null after a call is decoded again on every request.
		/// The first argument must equal both the number in the method name and the array index
		/// read on the left. If they differ, the slot that is checked is not the one the call is
		/// given, so the check and the value returned can refer to different entries.
		/// </summary>
		public static string CachedString323() { return stringTable[323] ?? DecodeAndCache(323, 5705, 4); }
		/// <summary>
		/// Each entry starts where the previous one ends: offset plus length gives the next offset.
		/// Here 5705 + 4 = 5709. The whole file keeps this rule, so entries are contiguous, never
		/// overlap and follow index order. Changing one length or offset without shifting every
		/// later offset makes the later entries start at the wrong position.
		/// </summary>
		public static string CachedString324() { return stringTable[324] ?? DecodeAndCache(324, 5709, 26); }
		public static string CachedString325() { return stringTable[325] ?? DecodeAndCache(325, 5735, 24); }
		public static string CachedString326() { return stringTable[326] ?? DecodeAndCache(326, 5759, 19); }
		public static string CachedString327() { return stringTable[327] ?? DecodeAndCache(327, 5778, 15); }
		public static string CachedString328() { return stringTable[328] ?? DecodeAndCache(328, 5793, 15); }
		public static string CachedString329() { return stringTable[329] ?? DecodeAndCache(329, 5808, 22); }
		public static string CachedString330() { return stringTable[330] ?? DecodeAndCache(330, 5830, 13); }
		public static string CachedString331() { return stringTable[331] ?? DecodeAndCache(331, 5843, 9); }
		public static string CachedString332() { return stringTable[332] ?? DecodeAndCache(332, 5852, 13); }
		public static string CachedString333() { return stringTable[333] ?? DecodeAndCache(333, 5865, 13); }
		public static string CachedString334() { return stringTable[334] ?? DecodeAndCache(334, 5878, 11); }
		public static string CachedString335() { return stringTable[335] ?? DecodeAndCache(335, 5889, 13); }
		public static string CachedString336() { return stringTable[336] ?? DecodeAndCache(336, 5902, 17); }
		public static string CachedString337() { return stringTable[337] ?? DecodeAndCache(337, 5919, 11); }
		/// <summary>
		/// Short entries follow the same rule. 5930 + 5 = 5935 for the next slot, and 5935 + 5 =
		/// 5940 after that.
		/// </summary>
		public static string CachedString338() { return stringTable[338] ?? DecodeAndCache(338, 5930, 5); }
		public static string CachedString339() { return stringTable[339] ?? DecodeAndCache(339, 5935, 5); }
		public static string CachedString340() { return stringTable[340] ?? DecodeAndCache(340, 5940, 4); }
		public static string CachedString341() { return stringTable[341] ?? DecodeAndCache(341, 5944, 12); }
		public static string CachedString342() { return stringTable[342] ?? DecodeAndCache(342, 5956, 12); }
		public static string CachedString343() { return stringTable[343] ?? DecodeAndCache(343, 5968, 12); }
		public static string CachedString344() { return stringTable[344] ?? DecodeAndCache(344, 5980, 12); }
		public static string CachedString345() { return stringTable[345] ?? DecodeAndCache(345, 5992, 17); }
		public static string CachedString346() { return stringTable[346] ?? DecodeAndCache(346, 6009, 17); }
		public static string CachedString347() { return stringTable[347] ?? DecodeAndCache(347, 6026, 16); }
		public static string CachedString348() { return stringTable[348] ?? DecodeAndCache(348, 6042, 16); }
		public static string CachedString349() { return stringTable[349] ?? DecodeAndCache(349, 6058, 14); }
		public static string CachedString350() { return stringTable[350] ?? DecodeAndCache(350, 6072, 13); }
		public static string CachedString351() { return stringTable[351] ?? DecodeAndCache(351, 6085, 15); }
		public static string CachedString352() { return stringTable[352] ?? DecodeAndCache(352, 6100, 15); }
		public static string CachedString353() { return stringTable[353] ?? DecodeAndCache(353, 6115, 14); }
		public static string CachedString354() { return stringTable[354] ?? DecodeAndCache(354, 6129, 9); }
		public static string CachedString355() { return stringTable[355] ?? DecodeAndCache(355, 6138, 9); }
		public static string CachedString356() { return stringTable[356] ?? DecodeAndCache(356, 6147, 10); }
		public static string CachedString357() { return stringTable[357] ?? DecodeAndCache(357, 6157, 16); }
		public static string CachedString358() { return stringTable[358] ?? DecodeAndCache(358, 6173, 17); }
		public static string CachedString359() { return stringTable[359] ?? DecodeAndCache(359, 6190, 13); }
		public static string CachedString360() { return stringTable[360] ?? DecodeAndCache(360, 6203, 13); }
		public static string CachedString361() { return stringTable[361] ?? DecodeAndCache(361, 6216, 13); }
		public static string CachedString362() { return stringTable[362] ?? DecodeAndCache(362, 6229, 13); }
		public static string CachedString363() { return stringTable[363] ?? DecodeAndCache(363, 6242, 10); }
		public static string CachedString364() { return stringTable[364] ?? DecodeAndCache(364, 6252, 11); }
		public static string CachedString365() { return stringTable[365] ?? DecodeAndCache(365, 6263, 10); }
		public static string CachedString366() { return stringTable[366] ?? DecodeAndCache(366, 6273, 11); }
		public static string CachedString367() { return stringTable[367] ?? DecodeAndCache(367, 6284, 19); }
		public static string CachedString368() { return stringTable[368] ?? DecodeAndCache(368, 6303, 16); }
		public static string CachedString369() { return stringTable[369] ?? DecodeAndCache(369, 6319, 8); }
		public static string CachedString370() { return stringTable[370] ?? DecodeAndCache(370, 6327, 12); }
		public static string CachedString371() { return stringTable[371] ?? DecodeAndCache(371, 6339, 14); }
		public static string CachedString372() { return stringTable[372] ?? DecodeAndCache(372, 6353, 9); }
		public static string CachedString373() { return stringTable[373] ?? DecodeAndCache(373, 6362, 15); }
		public static string CachedString374() { return stringTable[374] ?? DecodeAndCache(374, 6377, 9); }
		public static string CachedString375() { return stringTable[375] ?? DecodeAndCache(375, 6386, 12); }
		public static string CachedString376() { return stringTable[376] ?? DecodeAndCache(376, 6398, 12); }
		public static string CachedString377() { return stringTable[377] ?? DecodeAndCache(377, 6410, 15); }
		public static string CachedString378() { return stringTable[378] ?? DecodeAndCache(378, 6425, 15); }
		public static string CachedString379() { return stringTable[379] ?? DecodeAndCache(379, 6440, 12); }
		public static string CachedString380() { return stringTable[380] ?? DecodeAndCache(380, 6452, 13); }
		public static string CachedString381() { return stringTable[381] ?? DecodeAndCache(381, 6465, 11); }
		public static string CachedString382() { return stringTable[382] ?? DecodeAndCache(382, 6476, 20); }
		public static string CachedString383() { return stringTable[383] ?? DecodeAndCache(383, 6496, 19); }
		public static string CachedString384() { return stringTable[384] ?? DecodeAndCache(384, 6515, 20); }
		public static string CachedString385() { return stringTable[385] ?? DecodeAndCache(385, 6535, 20); }
		public static string CachedString386() { return stringTable[386] ?? DecodeAndCache(386, 6555, 9); }
		public static string CachedString387() { return stringTable[387] ?? DecodeAndCache(387, 6564, 9); }
		public static string CachedString388() { return stringTable[388] ?? DecodeAndCache(388, 6573, 10); }
		public static string CachedString389() { return stringTable[389] ?? DecodeAndCache(389, 6583, 10); }
		public static string CachedString390() { return stringTable[390] ?? DecodeAndCache(390, 6593, 15); }
		public static string CachedString391() { return stringTable[391] ?? DecodeAndCache(391, 6608, 15); }
		/// <summary>
		/// From here to 400 each length grows by 6: 23, 29, 35 and so on up to 71. The offsets
		/// still come only from offset plus length. For example 6623 + 23 = 6646 and 6646 + 29 =
		/// 6675. The growth in length has no effect on how an offset is found.
		/// </summary>
		public static string CachedString392() { return stringTable[392] ?? DecodeAndCache(392, 6623, 23); }
		public static string CachedString393() { return stringTable[393] ?? DecodeAndCache(393, 6646, 29); }
		public static string CachedString394() { return stringTable[394] ?? DecodeAndCache(394, 6675, 35); }
		public static string CachedString395() { return stringTable[395] ?? DecodeAndCache(395, 6710, 41); }
		public static string CachedString396() { return stringTable[396] ?? DecodeAndCache(396, 6751, 47); }
		public static string CachedString397() { return stringTable[397] ?? DecodeAndCache(397, 6798, 53); }
		public static string CachedString398() { return stringTable[398] ?? DecodeAndCache(398, 6851, 59); }
		public static string CachedString399() { return stringTable[399] ?? DecodeAndCache(399, 6910, 65); }
		/// <summary>
		/// The run ends with 6975 + 71 = 7046, the offset of the next slot. That next slot starts a
		/// new, shorter entry of length 17.
		/// </summary>
		public static string CachedString400() { return stringTable[400] ?? DecodeAndCache(400, 6975, 71); }
		public static string CachedString401() { return stringTable[401] ?? DecodeAndCache(401, 7046, 17); }
		public static string CachedString402() { return stringTable[402] ?? DecodeAndCache(402, 7063, 24); }
		public static string CachedString403() { return stringTable[403] ?? DecodeAndCache(403, 7087, 31); }
		public static string CachedString404() { return stringTable[404] ?? DecodeAndCache(404, 7118, 51); }
		public static string CachedString405() { return stringTable[405] ?? DecodeAndCache(405, 7169, 57); }
		public static string CachedString406() { return stringTable[406] ?? DecodeAndCache(406, 7226, 63); }
		public static string CachedString407() { return stringTable[407] ?? DecodeAndCache(407, 7289, 69); }
		public static string CachedString408() { return stringTable[408] ?? DecodeAndCache(408, 7358, 75); }
		public static string CachedString409() { return stringTable[409] ?? DecodeAndCache(409, 7433, 81); }
		public static string CachedString410() { return stringTable[410] ?? DecodeAndCache(410, 7514, 87); }
		public static string CachedString411() { return stringTable[411] ?? DecodeAndCache(411, 7601, 93); }
		public static string CachedString412() { return stringTable[412] ?? DecodeAndCache(412, 7694, 99); }
		public static string CachedString413() { return stringTable[413] ?? DecodeAndCache(413, 7793, 105); }
		/// <summary>
		/// Lengths above 100 use the same rule, 7898 + 112 = 8010. The offset and length arguments
		/// have no upper bound in this file other than the size of the encoded store they index.
		/// </summary>
		public static string CachedString414() { return stringTable[414] ?? DecodeAndCache(414, 7898, 112); }
		public static string CachedString415() { return stringTable[415] ?? DecodeAndCache(415, 8010, 119); }
		public static string CachedString416() { return stringTable[416] ?? DecodeAndCache(416, 8129, 126); }
		public static string CachedString417() { return stringTable[417] ?? DecodeAndCache(417, 8255, 133); }
		public static string CachedString418() { return stringTable[418] ?? DecodeAndCache(418, 8388, 140); }
		public static string CachedString419() { return stringTable[419] ?? DecodeAndCache(419, 8528, 147); }
		public static string CachedString420() { return stringTable[420] ?? DecodeAndCache(420, 8675, 154); }
		public static string CachedString421() { return stringTable[421] ?? DecodeAndCache(421, 8829, 159); }
		/// <summary>
		/// This is the longest entry in the file, 164. It ends at 8988 + 164 = 9152, which is where
		/// the next slot begins.
		/// </summary>
		public static string CachedString422() { return stringTable[422] ?? DecodeAndCache(422, 8988, 164); }
		public static string CachedString423() { return stringTable[423] ?? DecodeAndCache(423, 9152, 21); }
		public static string CachedString424() { return stringTable[424] ?? DecodeAndCache(424, 9173, 12); }
		public static string CachedString425() { return stringTable[425] ?? DecodeAndCache(425, 9185, 11); }
		public static string CachedString426() { return stringTable[426] ?? DecodeAndCache(426, 9196, 13); }
		public static string CachedString427() { return stringTable[427] ?? DecodeAndCache(427, 9209, 17); }
		public static string CachedString428() { return stringTable[428] ?? DecodeAndCache(428, 9226, 11); }
		public static string CachedString429() { return stringTable[429] ?? DecodeAndCache(429, 9237, 10); }
		public static string CachedString430() { return stringTable[430] ?? DecodeAndCache(430, 9247, 12); }
		public static string CachedString431() { return stringTable[431] ?? DecodeAndCache(431, 9259, 15); }
		public static string CachedString432() { return stringTable[432] ?? DecodeAndCache(432, 9274, 10); }
		public static string CachedString433() { return stringTable[433] ?? DecodeAndCache(433, 9284, 11); }
		public static string CachedString434() { return stringTable[434] ?? DecodeAndCache(434, 9295, 12); }
		public static string CachedString435() { return stringTable[435] ?? DecodeAndCache(435, 9307, 15); }
		public static string CachedString436() { return stringTable[436] ?? DecodeAndCache(436, 9322, 10); }
		public static string CachedString437() { return stringTable[437] ?? DecodeAndCache(437, 9332, 10); }
		public static string CachedString438() { return stringTable[438] ?? DecodeAndCache(438, 9342, 13); }
		public static string CachedString439() { return stringTable[439] ?? DecodeAndCache(439, 9355, 12); }
		public static string CachedString440() { return stringTable[440] ?? DecodeAndCache(440, 9367, 10); }
		public static string CachedString441() { return stringTable[441] ?? DecodeAndCache(441, 9377, 10); }
		public static string CachedString442() { return stringTable[442] ?? DecodeAndCache(442, 9387, 11); }
		public static string CachedString443() { return stringTable[443] ?? DecodeAndCache(443, 9398, 10); }
		public static string CachedString444() { return stringTable[444] ?? DecodeAndCache(444, 9408, 11); }
		public static string CachedString445() { return stringTable[445] ?? DecodeAndCache(445, 9419, 15); }
		public static string CachedString446() { return stringTable[446] ?? DecodeAndCache(446, 9434, 16); }
		public static string CachedString447() { return stringTable[447] ?? DecodeAndCache(447, 9450, 13); }
		public static string CachedString448() { return stringTable[448] ?? DecodeAndCache(448, 9463, 13); }
		public static string CachedString449() { return stringTable[449] ?? DecodeAndCache(449, 9476, 9); }
		public static string CachedString450() { return stringTable[450] ?? DecodeAndCache(450, 9485, 14); }
		public static string CachedString451() { return stringTable[451] ?? DecodeAndCache(451, 9499, 9); }
		public static string CachedString452() { return stringTable[452] ?? DecodeAndCache(452, 9508, 10); }
		public static string CachedString453() { return stringTable[453] ?? DecodeAndCache(453, 9518, 22); }
		public static string CachedString454() { return stringTable[454] ?? DecodeAndCache(454, 9540, 28); }
		public static string CachedString455() { return stringTable[455] ?? DecodeAndCache(455, 9568, 34); }
		public static string CachedString456() { return stringTable[456] ?? DecodeAndCache(456, 9602, 40); }
		public static string CachedString457() { return stringTable[457] ?? DecodeAndCache(457, 9642, 46); }
		public static string CachedString458() { return stringTable[458] ?? DecodeAndCache(458, 9688, 52); }
		public static string CachedString459() { return stringTable[459] ?? DecodeAndCache(459, 9740, 58); }
		public static string CachedString460() { return stringTable[460] ?? DecodeAndCache(460, 9798, 64); }
		public static string CachedString461() { return stringTable[461] ?? DecodeAndCache(461, 9862, 70); }
		public static string CachedString462() { return stringTable[462] ?? DecodeAndCache(462, 9932, 16); }
		public static string CachedString463() { return stringTable[463] ?? DecodeAndCache(463, 9948, 23); }
		public static string CachedString464() { return stringTable[464] ?? DecodeAndCache(464, 9971, 30); }
		/// <summary>
		/// The offset passes 10000 here, with 9971 + 30 = 10001. Nothing else changes, and the rule
		/// stays offset plus previous length.
		/// </summary>
		public static string CachedString465() { return stringTable[465] ?? DecodeAndCache(465, 10001, 37); }
		public static string CachedString466() { return stringTable[466] ?? DecodeAndCache(466, 10038, 44); }
		public static string CachedString467() { return stringTable[467] ?? DecodeAndCache(467, 10082, 51); }
		/// <summary>
		/// The lengths in this stretch do not rise evenly: 51, then 61, then 62, then 57. Offsets
		/// are still exact sums, 10133 + 61 = 10194 and 10194 + 62 = 10256. Read a length from its
		/// own call and do not extrapolate it from nearby entries.
		/// </summary>
		public static string CachedString468() { return stringTable[468] ?? DecodeAndCache(468, 10133, 61); }
		public static string CachedString469() { return stringTable[469] ?? DecodeAndCache(469, 10194, 62); }
		public static string CachedString470() { return stringTable[470] ?? DecodeAndCache(470, 10256, 57); }
		public static string CachedString471() { return stringTable[471] ?? DecodeAndCache(471, 10313, 63); }
		public static string CachedString472() { return stringTable[472] ?? DecodeAndCache(472, 10376, 69); }
		public static string CachedString473() { return stringTable[473] ?? DecodeAndCache(473, 10445, 75); }
		public static string CachedString474() { return stringTable[474] ?? DecodeAndCache(474, 10520, 80); }
		public static string CachedString475() { return stringTable[475] ?? DecodeAndCache(475, 10600, 85); }
		public static string CachedString476() { return stringTable[476] ?? DecodeAndCache(476, 10685, 12); }
		public static string CachedString477() { return stringTable[477] ?? DecodeAndCache(477, 10697, 13); }
		public static string CachedString478() { return stringTable[478] ?? DecodeAndCache(478, 10710, 11); }
		public static string CachedString479() { return stringTable[479] ?? DecodeAndCache(479, 10721, 13); }
		public static string CachedString480() { return stringTable[480] ?? DecodeAndCache(480, 10734, 13); }
		public static string CachedString481() { return stringTable[481] ?? DecodeAndCache(481, 10747, 11); }
		public static string CachedString482() { return stringTable[482] ?? DecodeAndCache(482, 10758, 8); }
		public static string CachedString483() { return stringTable[483] ?? DecodeAndCache(483, 10766, 13); }
		public static string CachedString484() { return stringTable[484] ?? DecodeAndCache(484, 10779, 19); }
		public static string CachedString485() { return stringTable[485] ?? DecodeAndCache(485, 10798, 18); }
		public static string CachedString486() { return stringTable[486] ?? DecodeAndCache(486, 10816, 16); }
		public static string CachedString487() { return stringTable[487] ?? DecodeAndCache(487, 10832, 14); }
		public static string CachedString488() { return stringTable[488] ?? DecodeAndCache(488, 10846, 8); }
		public static string CachedString489() { return stringTable[489] ?? DecodeAndCache(489, 10854, 11); }
		public static string CachedString490() { return stringTable[490] ?? DecodeAndCache(490, 10865, 11); }
		public static string CachedString491() { return stringTable[491] ?? DecodeAndCache(491, 10876, 9); }
		public static string CachedString492() { return stringTable[492] ?? DecodeAndCache(492, 10885, 9); }
		public static string CachedString493() { return stringTable[493] ?? DecodeAndCache(493, 10894, 13); }
		public static string CachedString494() { return stringTable[494] ?? DecodeAndCache(494, 10907, 17); }
		public static string CachedString495() { return stringTable[495] ?? DecodeAndCache(495, 10924, 12); }
		public static string CachedString496() { return stringTable[496] ?? DecodeAndCache(496, 10936, 12); }
		public static string CachedString497() { return stringTable[497] ?? DecodeAndCache(497, 10948, 9); }
		public static string CachedString498() { return stringTable[498] ?? DecodeAndCache(498, 10957, 10); }
		public static string CachedString499() { return stringTable[499] ?? DecodeAndCache(499, 10967, 11); }
		public static string CachedString500() { return stringTable[500] ?? DecodeAndCache(500, 10978, 11); }
		public static string CachedString501() { return stringTable[501] ?? DecodeAndCache(501, 10989, 12); }
		public static string CachedString502() { return stringTable[502] ?? DecodeAndCache(502, 11001, 12); }
		public static string CachedString503() { return stringTable[503] ?? DecodeAndCache(503, 11013, 15); }
		public static string CachedString504() { return stringTable[504] ?? DecodeAndCache(504, 11028, 15); }
		public static string CachedString505() { return stringTable[505] ?? DecodeAndCache(505, 11043, 15); }
		public static string CachedString506() { return stringTable[506] ?? DecodeAndCache(506, 11058, 8); }
		public static string CachedString507() { return stringTable[507] ?? DecodeAndCache(507, 11066, 13); }
		public static string CachedString508() { return stringTable[508] ?? DecodeAndCache(508, 11079, 16); }
		public static string CachedString509() { return stringTable[509] ?? DecodeAndCache(509, 11095, 14); }
		public static string CachedString510() { return stringTable[510] ?? DecodeAndCache(510, 11109, 9); }
		public static string CachedString511() { return stringTable[511] ?? DecodeAndCache(511, 11118, 11); }
		/// <summary>
		/// Entry 512 is short, 11129 + 4 = 11133. Index 512 gets no special treatment. The index is
		/// only an array position and the first argument.
		/// </summary>
		public static string CachedString512() { return stringTable[512] ?? DecodeAndCache(512, 11129, 4); }
		public static string CachedString513() { return stringTable[513] ?? DecodeAndCache(513, 11133, 5); }
		public static string CachedString514() { return stringTable[514] ?? DecodeAndCache(514, 11138, 10); }
		public static string CachedString515() { return stringTable[515] ?? DecodeAndCache(515, 11148, 11); }
		public static string CachedString516() { return stringTable[516] ?? DecodeAndCache(516, 11159, 19); }
		public static string CachedString517() { return stringTable[517] ?? DecodeAndCache(517, 11178, 20); }
		public static string CachedString518() { return stringTable[518] ?? DecodeAndCache(518, 11198, 8); }
		public static string CachedString519() { return stringTable[519] ?? DecodeAndCache(519, 11206, 10); }
		public static string CachedString520() { return stringTable[520] ?? DecodeAndCache(520, 11216, 9); }
		public static string CachedString521() { return stringTable[521] ?? DecodeAndCache(521, 11225, 22); }
		public static string CachedString522() { return stringTable[522] ?? DecodeAndCache(522, 11247, 28); }
		public static string CachedString523() { return stringTable[523] ?? DecodeAndCache(523, 11275, 34); }
		public static string CachedString524() { return stringTable[524] ?? DecodeAndCache(524, 11309, 40); }
		public static string CachedString525() { return stringTable[525] ?? DecodeAndCache(525, 11349, 46); }
		public static string CachedString526() { return stringTable[526] ?? DecodeAndCache(526, 11395, 52); }
		public static string CachedString527() { return stringTable[527] ?? DecodeAndCache(527, 11447, 58); }
		public static string CachedString528() { return stringTable[528] ?? DecodeAndCache(528, 11505, 64); }
		public static string CachedString529() { return stringTable[529] ?? DecodeAndCache(529, 11569, 70); }
		public static string CachedString530() { return stringTable[530] ?? DecodeAndCache(530, 11639, 76); }
		public static string CachedString531() { return stringTable[531] ?? DecodeAndCache(531, 11715, 83); }
		public static string CachedString532() { return stringTable[532] ?? DecodeAndCache(532, 11798, 90); }
		public static string CachedString533() { return stringTable[533] ?? DecodeAndCache(533, 11888, 16); }
		public static string CachedString534() { return stringTable[534] ?? DecodeAndCache(534, 11904, 23); }
		public static string CachedString535() { return stringTable[535] ?? DecodeAndCache(535, 11927, 30); }
		public static string CachedString536() { return stringTable[536] ?? DecodeAndCache(536, 11957, 37); }
		public static string CachedString537() { return stringTable[537] ?? DecodeAndCache(537, 11994, 44); }
		public static string CachedString538() { return stringTable[538] ?? DecodeAndCache(538, 12038, 51); }
		/// <summary>
		/// This run repeats the lengths 61, 62 and 57 from 468 to 470, but at different offsets:
		/// 12089 + 61 = 12150. Two entries with the same length still occupy separate ranges of the
		/// store.
		/// </summary>
		public static string CachedString539() { return stringTable[539] ?? DecodeAndCache(539, 12089, 61); }
		public static string CachedString540() { return stringTable[540] ?? DecodeAndCache(540, 12150, 62); }
		public static string CachedString541() { return stringTable[541] ?? DecodeAndCache(541, 12212, 57); }
		public static string CachedString542() { return stringTable[542] ?? DecodeAndCache(542, 12269, 63); }
		public static string CachedString543() { return stringTable[543] ?? DecodeAndCache(543, 12332, 69); }
		public static string CachedString544() { return stringTable[544] ?? DecodeAndCache(544, 12401, 75); }
		public static string CachedString545() { return stringTable[545] ?? DecodeAndCache(545, 12476, 80); }
		public static string CachedString546() { return stringTable[546] ?? DecodeAndCache(546, 12556, 85); }
		public static string CachedString547() { return stringTable[547] ?? DecodeAndCache(547, 12641, 16); }
		public static string CachedString548() { return stringTable[548] ?? DecodeAndCache(548, 12657, 13); }
		public static string CachedString549() { return stringTable[549] ?? DecodeAndCache(549, 12670, 18); }
		public static string CachedString550() { return stringTable[550] ?? DecodeAndCache(550, 12688, 16); }
		public static string CachedString551() { return stringTable[551] ?? DecodeAndCache(551, 12704, 14); }
		public static string CachedString552() { return stringTable[552] ?? DecodeAndCache(552, 12718, 8); }
		public static string CachedString553() { return stringTable[553] ?? DecodeAndCache(553, 12726, 11); }
		public static string CachedString554() { return stringTable[554] ?? DecodeAndCache(554, 12737, 9); }
		public static string CachedString555() { return stringTable[555] ?? DecodeAndCache(555, 12746, 9); }
		public static string CachedString556() { return stringTable[556] ?? DecodeAndCache(556, 12755, 13); }
		public static string CachedString557() { return stringTable[557] ?? DecodeAndCache(557, 12768, 17); }
		public static string CachedString558() { return stringTable[558] ?? DecodeAndCache(558, 12785, 12); }
		public static string CachedString559() { return stringTable[559] ?? DecodeAndCache(559, 12797, 12); }
		public static string CachedString560() { return stringTable[560] ?? DecodeAndCache(560, 12809, 11); }
		public static string CachedString561() { return stringTable[561] ?? DecodeAndCache(561, 12820, 16); }
		public static string CachedString562() { return stringTable[562] ?? DecodeAndCache(562, 12836, 15); }
		public static string CachedString563() { return stringTable[563] ?? DecodeAndCache(563, 12851, 11); }
		public static string CachedString564() { return stringTable[564] ?? DecodeAndCache(564, 12862, 11); }
		public static string CachedString565() { return stringTable[565] ?? DecodeAndCache(565, 12873, 11); }
		public static string CachedString566() { return stringTable[566] ?? DecodeAndCache(566, 12884, 12); }
		public static string CachedString567() { return stringTable[567] ?? DecodeAndCache(567, 12896, 12); }
		public static string CachedString568() { return stringTable[568] ?? DecodeAndCache(568, 12908, 15); }
		public static string CachedString569() { return stringTable[569] ?? DecodeAndCache(569, 12923, 15); }
		public static string CachedString570() { return stringTable[570] ?? DecodeAndCache(570, 12938, 19); }
		public static string CachedString571() { return stringTable[571] ?? DecodeAndCache(571, 12957, 15); }
		public static string CachedString572() { return stringTable[572] ?? DecodeAndCache(572, 12972, 9); }
		public static string CachedString573() { return stringTable[573] ?? DecodeAndCache(573, 12981, 14); }
		public static string CachedString574() { return stringTable[574] ?? DecodeAndCache(574, 12995, 16); }
		public static string CachedString575() { return stringTable[575] ?? DecodeAndCache(575, 13011, 16); }
		public static string CachedString576() { return stringTable[576] ?? DecodeAndCache(576, 13027, 15); }
		public static string CachedString577() { return stringTable[577] ?? DecodeAndCache(577, 13042, 11); }
		public static string CachedString578() { return stringTable[578] ?? DecodeAndCache(578, 13053, 11); }
		public static string CachedString579() { return stringTable[579] ?? DecodeAndCache(579, 13064, 16); }
		public static string CachedString580() { return stringTable[580] ?? DecodeAndCache(580, 13080, 16); }
		public static string CachedString581() { return stringTable[581] ?? DecodeAndCache(581, 13096, 20); }
		public static string CachedString582() { return stringTable[582] ?? DecodeAndCache(582, 13116, 8); }
		public static string CachedString583() { return stringTable[583] ?? DecodeAndCache(583, 13124, 13); }
		public static string CachedString584() { return stringTable[584] ?? DecodeAndCache(584, 13137, 16); }
		public static string CachedString585() { return stringTable[585] ?? DecodeAndCache(585, 13153, 14); }
		public static string CachedString586() { return stringTable[586] ?? DecodeAndCache(586, 13167, 9); }
		public static string CachedString587() { return stringTable[587] ?? DecodeAndCache(587, 13176, 22); }
		public static string CachedString588() { return stringTable[588] ?? DecodeAndCache(588, 13198, 28); }
		public static string CachedString589() { return stringTable[589] ?? DecodeAndCache(589, 13226, 34); }
		public static string CachedString590() { return stringTable[590] ?? DecodeAndCache(590, 13260, 40); }
		public static string CachedString591() { return stringTable[591] ?? DecodeAndCache(591, 13300, 46); }
		public static string CachedString592() { return stringTable[592] ?? DecodeAndCache(592, 13346, 52); }
		public static string CachedString593() { return stringTable[593] ?? DecodeAndCache(593, 13398, 58); }
		public static string CachedString594() { return stringTable[594] ?? DecodeAndCache(594, 13456, 64); }
		public static string CachedString595() { return stringTable[595] ?? DecodeAndCache(595, 13520, 70); }
		public static string CachedString596() { return stringTable[596] ?? DecodeAndCache(596, 13590, 16); }
		public static string CachedString597() { return stringTable[597] ?? DecodeAndCache(597, 13606, 23); }
		public static string CachedString598() { return stringTable[598] ?? DecodeAndCache(598, 13629, 30); }
		public static string CachedString599() { return stringTable[599] ?? DecodeAndCache(599, 13659, 37); }
		/// <summary>
		/// The step between lengths changes here from 7 to 13, with 37 followed by 50. The offsets
		/// follow the lengths actually passed: 13659 + 37 = 13696, then 13696 + 50 = 13746.
		/// </summary>
		public static string CachedString600() { return stringTable[600] ?? DecodeAndCache(600, 13696, 50); }
		public static string CachedString601() { return stringTable[601] ?? DecodeAndCache(601, 13746, 56); }
		public static string CachedString602() { return stringTable[602] ?? DecodeAndCache(602, 13802, 62); }
		public static string CachedString603() { return stringTable[603] ?? DecodeAndCache(603, 13864, 67); }
		public static string CachedString604() { return stringTable[604] ?? DecodeAndCache(604, 13931, 72); }
		/// <summary>
		/// After the long run the lengths drop back to short values. Continuity holds across the
		/// change: 13931 + 72 = 14003.
		/// </summary>
		public static string CachedString605() { return stringTable[605] ?? DecodeAndCache(605, 14003, 13); }
		public static string CachedString606() { return stringTable[606] ?? DecodeAndCache(606, 14016, 9); }
		public static string CachedString607() { return stringTable[607] ?? DecodeAndCache(607, 14025, 9); }
		public static string CachedString608() { return stringTable[608] ?? DecodeAndCache(608, 14034, 9); }
		public static string CachedString609() { return stringTable[609] ?? DecodeAndCache(609, 14043, 12); }
		public static string CachedString610() { return stringTable[610] ?? DecodeAndCache(610, 14055, 18); }
		public static string CachedString611() { return stringTable[611] ?? DecodeAndCache(611, 14073, 14); }
		public static string CachedString612() { return stringTable[612] ?? DecodeAndCache(612, 14087, 9); }
		public static string CachedString613() { return stringTable[613] ?? DecodeAndCache(613, 14096, 10); }
		public static string CachedString614() { return stringTable[614] ?? DecodeAndCache(614, 14106, 16); }
		public static string CachedString615() { return stringTable[615] ?? DecodeAndCache(615, 14122, 17); }
		public static string CachedString616() { return stringTable[616] ?? DecodeAndCache(616, 14139, 14); }
		public static string CachedString617() { return stringTable[617] ?? DecodeAndCache(617, 14153, 13); }
		public static string CachedString618() { return stringTable[618] ?? DecodeAndCache(618, 14166, 13); }
		public static string CachedString619() { return stringTable[619] ?? DecodeAndCache(619, 14179, 13); }
		public static string CachedString620() { return stringTable[620] ?? DecodeAndCache(620, 14192, 13); }
		public static string CachedString621() { return stringTable[621] ?? DecodeAndCache(621, 14205, 10); }
		public static string CachedString622() { return stringTable[622] ?? DecodeAndCache(622, 14215, 11); }
		public static string CachedString623() { return stringTable[623] ?? DecodeAndCache(623, 14226, 10); }
		public static string CachedString624() { return stringTable[624] ?? DecodeAndCache(624, 14236, 11); }
		public static string CachedString625() { return stringTable[625] ?? DecodeAndCache(625, 14247, 8); }
		public static string CachedString626() { return stringTable[626] ?? DecodeAndCache(626, 14255, 13); }
		public static string CachedString627() { return stringTable[627] ?? DecodeAndCache(627, 14268, 16); }
		public static string CachedString628() { return stringTable[628] ?? DecodeAndCache(628, 14284, 16); }
		public static string CachedString629() { return stringTable[629] ?? DecodeAndCache(629, 14300, 15); }
		public static string CachedString630() { return stringTable[630] ?? DecodeAndCache(630, 14315, 12); }
		public static string CachedString631() { return stringTable[631] ?? DecodeAndCache(631, 14327, 12); }
		public static string CachedString632() { return stringTable[632] ?? DecodeAndCache(632, 14339, 12); }
		public static string CachedString633() { return stringTable[633] ?? DecodeAndCache(633, 14351, 12); }
		public static string CachedString634() { return stringTable[634] ?? DecodeAndCache(634, 14363, 12); }
		public static string CachedString635() { return stringTable[635] ?? DecodeAndCache(635, 14375, 9); }
		public static string CachedString636() { return stringTable[636] ?? DecodeAndCache(636, 14384, 9); }
		public static string CachedString637() { return stringTable[637] ?? DecodeAndCache(637, 14393, 10); }
		public static string CachedString638() { return stringTable[638] ?? DecodeAndCache(638, 14403, 10); }
		public static string CachedString639() { return stringTable[639] ?? DecodeAndCache(639, 14413, 18); }
		public static string CachedString640() { return stringTable[640] ?? DecodeAndCache(640, 14431, 17); }
		public static string CachedString641() { return stringTable[641] ?? DecodeAndCache(641, 14448, 17); }
		public static string CachedString642() { return stringTable[642] ?? DecodeAndCache(642, 14465, 18); }
		public static string CachedString643() { return stringTable[643] ?? DecodeAndCache(643, 14483, 16); }
		public static string CachedString644() { return stringTable[644] ?? DecodeAndCache(644, 14499, 16); }
		/// <summary>
		/// This is the last accessor in the file. It reads index 645, so the stringTable array must
		/// hold at least 646 slots, or the read throws IndexOutOfRangeException before any decoding
		/// happens. This entry ends at 14515 + 15 = 14530. An entry appended after it would use
		/// index 646 and offset 14530. Inserting an entry in the middle instead means renumbering
		/// every later index and shifting every later offset by the new length.
		/// </summary>
		public static string CachedString645() { return stringTable[645] ?? DecodeAndCache(645, 14515, 15); }
	}
}
