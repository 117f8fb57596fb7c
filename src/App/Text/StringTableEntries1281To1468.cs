/*
 * Provides 188 static accessors, GetString1281 through GetString1468, each returning the entry
 * whose number appears in its name. Each one reads StringCache at that number and returns the
 * value when it is not null. Only when the slot is null does it call DecodeAndCache with the same
 * number and two integer arguments, and it returns whatever that call returns. The integer pairs
 * chain end to end: every method's second argument plus its third equals the next method's second
 * argument, so the half-open spans run from 29003 to 31853 with no gap or overlap. No method here
 * writes StringCache itself.
 */
namespace App.Text
{
	internal partial class StringTable
	{
		/// <summary>
		/// The null-coalescing operator evaluates DecodeAndCache only when StringCache[1281] is
		/// null, so a non-null slot is returned without any further call. The pair 29003, 16 opens
		/// the chain: 29003 + 16 = 29019, which is the second argument of GetString1282. Changing
		/// either number here without shifting the next method's start would leave a gap or an
		/// overlap between the two spans.
		/// </summary>
		public static string GetString1281() { return StringCache[1281] ?? DecodeAndCache(1281, 29003, 16); }
		/// <summary>
		/// This follows the same shape as GetString1281 and continues the chain: 29019 + 8 = 29027,
		/// the start passed by GetString1283.
		/// </summary>
		public static string GetString1282() { return StringCache[1282] ?? DecodeAndCache(1282, 29019, 8); }
		public static string GetString1283() { return StringCache[1283] ?? DecodeAndCache(1283, 29027, 12); }
		public static string GetString1284() { return StringCache[1284] ?? DecodeAndCache(1284, 29039, 22); }
		/// <summary>
		/// Spans are not uniform in width: this one covers 53 units, and 29061 + 53 = 29114 is
		/// where GetString1286 starts. Each width comes only from the third argument and cannot be
		/// worked out from the entry number.
		/// </summary>
		public static string GetString1285() { return StringCache[1285] ?? DecodeAndCache(1285, 29061, 53); }
		public static string GetString1286() { return StringCache[1286] ?? DecodeAndCache(1286, 29114, 9); }
		public static string GetString1287() { return StringCache[1287] ?? DecodeAndCache(1287, 29123, 11); }
		public static string GetString1288() { return StringCache[1288] ?? DecodeAndCache(1288, 29134, 17); }
		public static string GetString1289() { return StringCache[1289] ?? DecodeAndCache(1289, 29151, 19); }
		public static string GetString1290() { return StringCache[1290] ?? DecodeAndCache(1290, 29170, 18); }
		public static string GetString1291() { return StringCache[1291] ?? DecodeAndCache(1291, 29188, 11); }
		public static string GetString1292() { return StringCache[1292] ?? DecodeAndCache(1292, 29199, 11); }
		/// <summary>
		/// If DecodeAndCache returns null, this method also returns null. The method never writes
		/// StringCache[1293] itself, so a later call reaches DecodeAndCache again unless that slot
		/// has become non-null in the meantime.
		/// </summary>
		public static string GetString1293() { return StringCache[1293] ?? DecodeAndCache(1293, 29210, 35); }
		public static string GetString1294() { return StringCache[1294] ?? DecodeAndCache(1294, 29245, 22); }
		public static string GetString1295() { return StringCache[1295] ?? DecodeAndCache(1295, 29267, 23); }
		public static string GetString1296() { return StringCache[1296] ?? DecodeAndCache(1296, 29290, 17); }
		public static string GetString1297() { return StringCache[1297] ?? DecodeAndCache(1297, 29307, 65); }
		/// <summary>
		/// This is the widest span in the group: 29372 + 176 = 29548, which matches GetString1299's
		/// second argument. The cache index and the first argument must both carry the same number,
		/// 1298. If they differ, the slot tested here and the entry number passed on no longer
		/// refer to the same entry.
		/// </summary>
		public static string GetString1298() { return StringCache[1298] ?? DecodeAndCache(1298, 29372, 176); }
		public static string GetString1299() { return StringCache[1299] ?? DecodeAndCache(1299, 29548, 34); }
		public static string GetString1300() { return StringCache[1300] ?? DecodeAndCache(1300, 29582, 13); }
		public static string GetString1301() { return StringCache[1301] ?? DecodeAndCache(1301, 29595, 8); }
		public static string GetString1302() { return StringCache[1302] ?? DecodeAndCache(1302, 29603, 9); }
		public static string GetString1303() { return StringCache[1303] ?? DecodeAndCache(1303, 29612, 14); }
		public static string GetString1304() { return StringCache[1304] ?? DecodeAndCache(1304, 29626, 5); }
		public static string GetString1305() { return StringCache[1305] ?? DecodeAndCache(1305, 29631, 7); }
		public static string GetString1306() { return StringCache[1306] ?? DecodeAndCache(1306, 29638, 8); }
		public static string GetString1307() { return StringCache[1307] ?? DecodeAndCache(1307, 29646, 19); }
		public static string GetString1308() { return StringCache[1308] ?? DecodeAndCache(1308, 29665, 5); }
		public static string GetString1309() { return StringCache[1309] ?? DecodeAndCache(1309, 29670, 6); }
		public static string GetString1310() { return StringCache[1310] ?? DecodeAndCache(1310, 29676, 14); }
		/// <summary>
		/// Nothing in this method takes a lock. Two threads that call it while StringCache[1311] is
		/// still null can both reach DecodeAndCache with the same arguments, and each gets back
		/// whatever its own call produced.
		/// </summary>
		public static string GetString1311() { return StringCache[1311] ?? DecodeAndCache(1311, 29690, 10); }
		public static string GetString1312() { return StringCache[1312] ?? DecodeAndCache(1312, 29700, 11); }
		public static string GetString1313() { return StringCache[1313] ?? DecodeAndCache(1313, 29711, 7); }
		public static string GetString1314() { return StringCache[1314] ?? DecodeAndCache(1314, 29718, 17); }
		public static string GetString1315() { return StringCache[1315] ?? DecodeAndCache(1315, 29735, 5); }
		public static string GetString1316() { return StringCache[1316] ?? DecodeAndCache(1316, 29740, 12); }
		public static string GetString1317() { return StringCache[1317] ?? DecodeAndCache(1317, 29752, 12); }
		public static string GetString1318() { return StringCache[1318] ?? DecodeAndCache(1318, 29764, 13); }
		public static string GetString1319() { return StringCache[1319] ?? DecodeAndCache(1319, 29777, 7); }
		public static string GetString1320() { return StringCache[1320] ?? DecodeAndCache(1320, 29784, 9); }
		public static string GetString1321() { return StringCache[1321] ?? DecodeAndCache(1321, 29793, 9); }
		public static string GetString1322() { return StringCache[1322] ?? DecodeAndCache(1322, 29802, 9); }
		public static string GetString1323() { return StringCache[1323] ?? DecodeAndCache(1323, 29811, 8); }
		public static string GetString1324() { return StringCache[1324] ?? DecodeAndCache(1324, 29819, 11); }
		public static string GetString1325() { return StringCache[1325] ?? DecodeAndCache(1325, 29830, 6); }
		public static string GetString1326() { return StringCache[1326] ?? DecodeAndCache(1326, 29836, 19); }
		public static string GetString1327() { return StringCache[1327] ?? DecodeAndCache(1327, 29855, 14); }
		public static string GetString1328() { return StringCache[1328] ?? DecodeAndCache(1328, 29869, 10); }
		public static string GetString1329() { return StringCache[1329] ?? DecodeAndCache(1329, 29879, 9); }
		/// <summary>
		/// 29888 + 40 = 29928, which GetString1331 passes as its start. The first argument, 1330,
		/// selects the cache slot, while 29888 and 40 are passed through unchanged.
		/// </summary>
		public static string GetString1330() { return StringCache[1330] ?? DecodeAndCache(1330, 29888, 40); }
		public static string GetString1331() { return StringCache[1331] ?? DecodeAndCache(1331, 29928, 5); }
		public static string GetString1332() { return StringCache[1332] ?? DecodeAndCache(1332, 29933, 12); }
		public static string GetString1333() { return StringCache[1333] ?? DecodeAndCache(1333, 29945, 20); }
		public static string GetString1334() { return StringCache[1334] ?? DecodeAndCache(1334, 29965, 16); }
		public static string GetString1335() { return StringCache[1335] ?? DecodeAndCache(1335, 29981, 13); }
		/// <summary>
		/// The chain crosses 30000 here: 29994 + 10 = 30004, the start used by GetString1337.
		/// Nothing in the call treats that boundary specially.
		/// </summary>
		public static string GetString1336() { return StringCache[1336] ?? DecodeAndCache(1336, 29994, 10); }
		public static string GetString1337() { return StringCache[1337] ?? DecodeAndCache(1337, 30004, 14); }
		public static string GetString1338() { return StringCache[1338] ?? DecodeAndCache(1338, 30018, 7); }
		public static string GetString1339() { return StringCache[1339] ?? DecodeAndCache(1339, 30025, 10); }
		public static string GetString1340() { return StringCache[1340] ?? DecodeAndCache(1340, 30035, 8); }
		public static string GetString1341() { return StringCache[1341] ?? DecodeAndCache(1341, 30043, 10); }
		public static string GetString1342() { return StringCache[1342] ?? DecodeAndCache(1342, 30053, 4); }
		public static string GetString1343() { return StringCache[1343] ?? DecodeAndCache(1343, 30057, 9); }
		public static string GetString1344() { return StringCache[1344] ?? DecodeAndCache(1344, 30066, 5); }
		public static string GetString1345() { return StringCache[1345] ?? DecodeAndCache(1345, 30071, 8); }
		public static string GetString1346() { return StringCache[1346] ?? DecodeAndCache(1346, 30079, 9); }
		public static string GetString1347() { return StringCache[1347] ?? DecodeAndCache(1347, 30088, 8); }
		public static string GetString1348() { return StringCache[1348] ?? DecodeAndCache(1348, 30096, 3); }
		/// <summary>
		/// This span is a single unit wide: 30099 + 1 = 30100. Widths of 1 also occur at
		/// GetString1386 and GetString1395, and the chaining rule holds for them just as it does
		/// for the widest spans.
		/// </summary>
		public static string GetString1349() { return StringCache[1349] ?? DecodeAndCache(1349, 30099, 1); }
		public static string GetString1350() { return StringCache[1350] ?? DecodeAndCache(1350, 30100, 6); }
		public static string GetString1351() { return StringCache[1351] ?? DecodeAndCache(1351, 30106, 3); }
		public static string GetString1352() { return StringCache[1352] ?? DecodeAndCache(1352, 30109, 4); }
		public static string GetString1353() { return StringCache[1353] ?? DecodeAndCache(1353, 30113, 8); }
		public static string GetString1354() { return StringCache[1354] ?? DecodeAndCache(1354, 30121, 5); }
		public static string GetString1355() { return StringCache[1355] ?? DecodeAndCache(1355, 30126, 5); }
		/// <summary>
		/// This span covers two units, 30131 + 2 = 30133. Short and long widths are interleaved
		/// with no ordering, so a neighbour's width says nothing about this one.
		/// </summary>
		public static string GetString1356() { return StringCache[1356] ?? DecodeAndCache(1356, 30131, 2); }
		public static string GetString1357() { return StringCache[1357] ?? DecodeAndCache(1357, 30133, 9); }
		public static string GetString1358() { return StringCache[1358] ?? DecodeAndCache(1358, 30142, 6); }
		public static string GetString1359() { return StringCache[1359] ?? DecodeAndCache(1359, 30148, 11); }
		public static string GetString1360() { return StringCache[1360] ?? DecodeAndCache(1360, 30159, 4); }
		public static string GetString1361() { return StringCache[1361] ?? DecodeAndCache(1361, 30163, 8); }
		public static string GetString1362() { return StringCache[1362] ?? DecodeAndCache(1362, 30171, 8); }
		public static string GetString1363() { return StringCache[1363] ?? DecodeAndCache(1363, 30179, 14); }
		public static string GetString1364() { return StringCache[1364] ?? DecodeAndCache(1364, 30193, 3); }
		public static string GetString1365() { return StringCache[1365] ?? DecodeAndCache(1365, 30196, 11); }
		public static string GetString1366() { return StringCache[1366] ?? DecodeAndCache(1366, 30207, 9); }
		public static string GetString1367() { return StringCache[1367] ?? DecodeAndCache(1367, 30216, 12); }
		public static string GetString1368() { return StringCache[1368] ?? DecodeAndCache(1368, 30228, 8); }
		public static string GetString1369() { return StringCache[1369] ?? DecodeAndCache(1369, 30236, 8); }
		public static string GetString1370() { return StringCache[1370] ?? DecodeAndCache(1370, 30244, 9); }
		public static string GetString1371() { return StringCache[1371] ?? DecodeAndCache(1371, 30253, 4); }
		public static string GetString1372() { return StringCache[1372] ?? DecodeAndCache(1372, 30257, 5); }
		public static string GetString1373() { return StringCache[1373] ?? DecodeAndCache(1373, 30262, 13); }
		public static string GetString1374() { return StringCache[1374] ?? DecodeAndCache(1374, 30275, 7); }
		public static string GetString1375() { return StringCache[1375] ?? DecodeAndCache(1375, 30282, 3); }
		public static string GetString1376() { return StringCache[1376] ?? DecodeAndCache(1376, 30285, 5); }
		public static string GetString1377() { return StringCache[1377] ?? DecodeAndCache(1377, 30290, 4); }
		public static string GetString1378() { return StringCache[1378] ?? DecodeAndCache(1378, 30294, 5); }
		public static string GetString1379() { return StringCache[1379] ?? DecodeAndCache(1379, 30299, 5); }
		public static string GetString1380() { return StringCache[1380] ?? DecodeAndCache(1380, 30304, 6); }
		public static string GetString1381() { return StringCache[1381] ?? DecodeAndCache(1381, 30310, 4); }
		public static string GetString1382() { return StringCache[1382] ?? DecodeAndCache(1382, 30314, 7); }
		public static string GetString1383() { return StringCache[1383] ?? DecodeAndCache(1383, 30321, 4); }
		public static string GetString1384() { return StringCache[1384] ?? DecodeAndCache(1384, 30325, 4); }
		public static string GetString1385() { return StringCache[1385] ?? DecodeAndCache(1385, 30329, 5); }
		public static string GetString1386() { return StringCache[1386] ?? DecodeAndCache(1386, 30334, 1); }
		/// <summary>
		/// This follows the one-unit span of GetString1386, which ends at 30335. The span here runs
		/// from 30335 to 30365, 30 units, and 30365 is the start passed by GetString1388.
		/// </summary>
		public static string GetString1387() { return StringCache[1387] ?? DecodeAndCache(1387, 30335, 30); }
		public static string GetString1388() { return StringCache[1388] ?? DecodeAndCache(1388, 30365, 6); }
		public static string GetString1389() { return StringCache[1389] ?? DecodeAndCache(1389, 30371, 13); }
		public static string GetString1390() { return StringCache[1390] ?? DecodeAndCache(1390, 30384, 8); }
		public static string GetString1391() { return StringCache[1391] ?? DecodeAndCache(1391, 30392, 12); }
		public static string GetString1392() { return StringCache[1392] ?? DecodeAndCache(1392, 30404, 8); }
		public static string GetString1393() { return StringCache[1393] ?? DecodeAndCache(1393, 30412, 4); }
		public static string GetString1394() { return StringCache[1394] ?? DecodeAndCache(1394, 30416, 4); }
		public static string GetString1395() { return StringCache[1395] ?? DecodeAndCache(1395, 30420, 1); }
		public static string GetString1396() { return StringCache[1396] ?? DecodeAndCache(1396, 30421, 7); }
		public static string GetString1397() { return StringCache[1397] ?? DecodeAndCache(1397, 30428, 8); }
		public static string GetString1398() { return StringCache[1398] ?? DecodeAndCache(1398, 30436, 12); }
		public static string GetString1399() { return StringCache[1399] ?? DecodeAndCache(1399, 30448, 5); }
		public static string GetString1400() { return StringCache[1400] ?? DecodeAndCache(1400, 30453, 11); }
		public static string GetString1401() { return StringCache[1401] ?? DecodeAndCache(1401, 30464, 6); }
		public static string GetString1402() { return StringCache[1402] ?? DecodeAndCache(1402, 30470, 4); }
		public static string GetString1403() { return StringCache[1403] ?? DecodeAndCache(1403, 30474, 9); }
		public static string GetString1404() { return StringCache[1404] ?? DecodeAndCache(1404, 30483, 4); }
		public static string GetString1405() { return StringCache[1405] ?? DecodeAndCache(1405, 30487, 6); }
		public static string GetString1406() { return StringCache[1406] ?? DecodeAndCache(1406, 30493, 3); }
		public static string GetString1407() { return StringCache[1407] ?? DecodeAndCache(1407, 30496, 7); }
		/// <summary>
		/// The method name, the cache index and the first argument all carry 1408. Only the last
		/// two affect behaviour, and they must agree so that the slot tested is the one tied to the
		/// entry number handed to DecodeAndCache.
		/// </summary>
		public static string GetString1408() { return StringCache[1408] ?? DecodeAndCache(1408, 30503, 10); }
		public static string GetString1409() { return StringCache[1409] ?? DecodeAndCache(1409, 30513, 7); }
		public static string GetString1410() { return StringCache[1410] ?? DecodeAndCache(1410, 30520, 4); }
		public static string GetString1411() { return StringCache[1411] ?? DecodeAndCache(1411, 30524, 14); }
		public static string GetString1412() { return StringCache[1412] ?? DecodeAndCache(1412, 30538, 7); }
		public static string GetString1413() { return StringCache[1413] ?? DecodeAndCache(1413, 30545, 5); }
		public static string GetString1414() { return StringCache[1414] ?? DecodeAndCache(1414, 30550, 6); }
		public static string GetString1415() { return StringCache[1415] ?? DecodeAndCache(1415, 30556, 7); }
		public static string GetString1416() { return StringCache[1416] ?? DecodeAndCache(1416, 30563, 4); }
		public static string GetString1417() { return StringCache[1417] ?? DecodeAndCache(1417, 30567, 4); }
		public static string GetString1418() { return StringCache[1418] ?? DecodeAndCache(1418, 30571, 5); }
		public static string GetString1419() { return StringCache[1419] ?? DecodeAndCache(1419, 30576, 20); }
		public static string GetString1420() { return StringCache[1420] ?? DecodeAndCache(1420, 30596, 5); }
		/// <summary>
		/// 30601 + 39 = 30640. GetString1422 then takes only 3 units to reach 30643, showing how
		/// much widths can vary between neighbouring entries.
		/// </summary>
		public static string GetString1421() { return StringCache[1421] ?? DecodeAndCache(1421, 30601, 39); }
		public static string GetString1422() { return StringCache[1422] ?? DecodeAndCache(1422, 30640, 3); }
		public static string GetString1423() { return StringCache[1423] ?? DecodeAndCache(1423, 30643, 31); }
		public static string GetString1424() { return StringCache[1424] ?? DecodeAndCache(1424, 30674, 34); }
		/// <summary>
		/// 30708 + 51 = 30759. This is the largest of the four consecutive spans of 31, 34, 51 and
		/// 38 units that start at GetString1423.
		/// </summary>
		public static string GetString1425() { return StringCache[1425] ?? DecodeAndCache(1425, 30708, 51); }
		public static string GetString1426() { return StringCache[1426] ?? DecodeAndCache(1426, 30759, 38); }
		public static string GetString1427() { return StringCache[1427] ?? DecodeAndCache(1427, 30797, 9); }
		public static string GetString1428() { return StringCache[1428] ?? DecodeAndCache(1428, 30806, 10); }
		public static string GetString1429() { return StringCache[1429] ?? DecodeAndCache(1429, 30816, 14); }
		public static string GetString1430() { return StringCache[1430] ?? DecodeAndCache(1430, 30830, 5); }
		public static string GetString1431() { return StringCache[1431] ?? DecodeAndCache(1431, 30835, 5); }
		/// <summary>
		/// Two adjacent wide spans start here: 30840 + 98 = 30938, and GetString1433 continues with
		/// 30938 + 99 = 31037. The half-open form means each span's end value is exactly the next
		/// span's start.
		/// </summary>
		public static string GetString1432() { return StringCache[1432] ?? DecodeAndCache(1432, 30840, 98); }
		public static string GetString1433() { return StringCache[1433] ?? DecodeAndCache(1433, 30938, 99); }
		public static string GetString1434() { return StringCache[1434] ?? DecodeAndCache(1434, 31037, 40); }
		public static string GetString1435() { return StringCache[1435] ?? DecodeAndCache(1435, 31077, 5); }
		public static string GetString1436() { return StringCache[1436] ?? DecodeAndCache(1436, 31082, 8); }
		public static string GetString1437() { return StringCache[1437] ?? DecodeAndCache(1437, 31090, 4); }
		public static string GetString1438() { return StringCache[1438] ?? DecodeAndCache(1438, 31094, 69); }
		public static string GetString1439() { return StringCache[1439] ?? DecodeAndCache(1439, 31163, 18); }
		public static string GetString1440() { return StringCache[1440] ?? DecodeAndCache(1440, 31181, 18); }
		public static string GetString1441() { return StringCache[1441] ?? DecodeAndCache(1441, 31199, 8); }
		public static string GetString1442() { return StringCache[1442] ?? DecodeAndCache(1442, 31207, 26); }
		/// <summary>
		/// 31233 + 81 = 31314, the start passed by GetString1444. Wide and narrow spans alternate
		/// freely right up to the end of the chain.
		/// </summary>
		public static string GetString1443() { return StringCache[1443] ?? DecodeAndCache(1443, 31233, 81); }
		public static string GetString1444() { return StringCache[1444] ?? DecodeAndCache(1444, 31314, 5); }
		public static string GetString1445() { return StringCache[1445] ?? DecodeAndCache(1445, 31319, 6); }
		public static string GetString1446() { return StringCache[1446] ?? DecodeAndCache(1446, 31325, 7); }
		public static string GetString1447() { return StringCache[1447] ?? DecodeAndCache(1447, 31332, 4); }
		public static string GetString1448() { return StringCache[1448] ?? DecodeAndCache(1448, 31336, 12); }
		public static string GetString1449() { return StringCache[1449] ?? DecodeAndCache(1449, 31348, 12); }
		public static string GetString1450() { return StringCache[1450] ?? DecodeAndCache(1450, 31360, 5); }
		public static string GetString1451() { return StringCache[1451] ?? DecodeAndCache(1451, 31365, 5); }
		public static string GetString1452() { return StringCache[1452] ?? DecodeAndCache(1452, 31370, 9); }
		public static string GetString1453() { return StringCache[1453] ?? DecodeAndCache(1453, 31379, 7); }
		public static string GetString1454() { return StringCache[1454] ?? DecodeAndCache(1454, 31386, 4); }
		public static string GetString1455() { return StringCache[1455] ?? DecodeAndCache(1455, 31390, 9); }
		public static string GetString1456() { return StringCache[1456] ?? DecodeAndCache(1456, 31399, 10); }
		public static string GetString1457() { return StringCache[1457] ?? DecodeAndCache(1457, 31409, 6); }
		public static string GetString1458() { return StringCache[1458] ?? DecodeAndCache(1458, 31415, 8); }
		public static string GetString1459() { return StringCache[1459] ?? DecodeAndCache(1459, 31423, 8); }
		/// <summary>
		/// Three wide spans in a row begin here: 31431 to 31500, 31500 to 31577 and 31577 to 31656,
		/// which are 69, 77 and 79 units.
		/// </summary>
		public static string GetString1460() { return StringCache[1460] ?? DecodeAndCache(1460, 31431, 69); }
		public static string GetString1461() { return StringCache[1461] ?? DecodeAndCache(1461, 31500, 77); }
		public static string GetString1462() { return StringCache[1462] ?? DecodeAndCache(1462, 31577, 79); }
		public static string GetString1463() { return StringCache[1463] ?? DecodeAndCache(1463, 31656, 55); }
		public static string GetString1464() { return StringCache[1464] ?? DecodeAndCache(1464, 31711, 10); }
		public static string GetString1465() { return StringCache[1465] ?? DecodeAndCache(1465, 31721, 9); }
		public static string GetString1466() { return StringCache[1466] ?? DecodeAndCache(1466, 31730, 8); }
		/// <summary>
		/// This is the second-widest span in the group: 31738 + 111 = 31849, which is where
		/// GetString1468 starts.
		/// </summary>
		public static string GetString1467() { return StringCache[1467] ?? DecodeAndCache(1467, 31738, 111); }
		/// <summary>
		/// This is the last accessor, with a span from 31849 to 31853. Across all 188 methods the
		/// chain covers 31853 − 29003 = 2850 units, which equals the sum of every third argument
		/// here. An entry appended after this one would keep the chain unbroken only if it started
		/// at 31853.
		/// </summary>
		public static string GetString1468() { return StringCache[1468] ?? DecodeAndCache(1468, 31849, 4); }
	}
}
