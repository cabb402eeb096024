-- The program's database, lanravan2.esc, as SQL text. The build runs it through sqlite3 to create
-- lanravan2.esc beside the executable; the program reads it through the OleDb stand-in
-- (stubs/OleDb). Firmware images are small Intel HEX texts. A data record at address FFF8 holds
-- the version text the flashed device then reports: in usbfirmware "T2 " and the adapter's number,
-- in a Firmware row's data2 (bootloader) and data3 (application) the row's esc_name, the type and
-- version the speed control reports after the update.

CREATE TABLE Application (
    app_major_version INTEGER NOT NULL,
    app_newversion_url TEXT NOT NULL,
    app_download_url TEXT NOT NULL,
    minor_version INTEGER NOT NULL
);

-- usbversion is on the scale of CommDevice.USBGetVersion (2000 + the adapter's number) and equals
-- the stand-in adapter's default number 5, so no adapter update runs unless this is raised.
CREATE TABLE Hotwire (
    key INTEGER PRIMARY KEY,
    usbversion INTEGER NOT NULL,
    usbfirmware TEXT NOT NULL,
    updateflag BOOLEAN NOT NULL
);

CREATE TABLE Firmware (
    primary_key INTEGER PRIMARY KEY,
    esc_type TEXT NOT NULL,
    firmware_version TEXT NOT NULL,
    release_version TEXT NOT NULL,
    default_key INTEGER NOT NULL,
    esc_name TEXT NOT NULL,
    data1 TEXT NOT NULL,
    data2 TEXT NOT NULL,
    data3 TEXT NOT NULL
);

-- setting_NN is the raw byte for position NN of the speed control's settings memory. A Firmware
-- row's default_key picks the row. FormFX and Form2 read the first 24 (the rest are 0), FormR1 48
-- or 56.
CREATE TABLE Defaults (
    primary_key INTEGER PRIMARY KEY,
    default_key INTEGER NOT NULL,
    setting_00 INTEGER NOT NULL,
    setting_01 INTEGER NOT NULL,
    setting_02 INTEGER NOT NULL,
    setting_03 INTEGER NOT NULL,
    setting_04 INTEGER NOT NULL,
    setting_05 INTEGER NOT NULL,
    setting_06 INTEGER NOT NULL,
    setting_07 INTEGER NOT NULL,
    setting_08 INTEGER NOT NULL,
    setting_09 INTEGER NOT NULL,
    setting_10 INTEGER NOT NULL,
    setting_11 INTEGER NOT NULL,
    setting_12 INTEGER NOT NULL,
    setting_13 INTEGER NOT NULL,
    setting_14 INTEGER NOT NULL,
    setting_15 INTEGER NOT NULL,
    setting_16 INTEGER NOT NULL,
    setting_17 INTEGER NOT NULL,
    setting_18 INTEGER NOT NULL,
    setting_19 INTEGER NOT NULL,
    setting_20 INTEGER NOT NULL,
    setting_21 INTEGER NOT NULL,
    setting_22 INTEGER NOT NULL,
    setting_23 INTEGER NOT NULL,
    setting_24 INTEGER NOT NULL,
    setting_25 INTEGER NOT NULL,
    setting_26 INTEGER NOT NULL,
    setting_27 INTEGER NOT NULL,
    setting_28 INTEGER NOT NULL,
    setting_29 INTEGER NOT NULL,
    setting_30 INTEGER NOT NULL,
    setting_31 INTEGER NOT NULL,
    setting_32 INTEGER NOT NULL,
    setting_33 INTEGER NOT NULL,
    setting_34 INTEGER NOT NULL,
    setting_35 INTEGER NOT NULL,
    setting_36 INTEGER NOT NULL,
    setting_37 INTEGER NOT NULL,
    setting_38 INTEGER NOT NULL,
    setting_39 INTEGER NOT NULL,
    setting_40 INTEGER NOT NULL,
    setting_41 INTEGER NOT NULL,
    setting_42 INTEGER NOT NULL,
    setting_43 INTEGER NOT NULL,
    setting_44 INTEGER NOT NULL,
    setting_45 INTEGER NOT NULL,
    setting_46 INTEGER NOT NULL,
    setting_47 INTEGER NOT NULL,
    setting_48 INTEGER NOT NULL,
    setting_49 INTEGER NOT NULL,
    setting_50 INTEGER NOT NULL,
    setting_51 INTEGER NOT NULL,
    setting_52 INTEGER NOT NULL,
    setting_53 INTEGER NOT NULL,
    setting_54 INTEGER NOT NULL,
    setting_55 INTEGER NOT NULL
);

INSERT INTO Application (app_major_version, app_newversion_url, app_download_url, minor_version)
VALUES (9, 'http://www.escmaker.example/hotwire/whatsnew.html', 'http://www.escmaker.example/hotwire/download.html', 1);
INSERT INTO Hotwire (key, usbversion, usbfirmware, updateflag)
VALUES (1, 2005, ':100000002326292C2F3235383B3E4144474A4D5058
:100010003336393C3F4245484B4E5154575A5D6048
:07FFF8005432203030303597
:00000001FF
', 0);
-- FXF0
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (1, 'FXF0', '028', 'Version 028', 1, 'FXF0028',
':10000000070A0D101316191C1F2225282B2E313418
:00000001FF
',
':100000000E1114171A1D202326292C2F3235383BA8
:07FFF8004658463030323854
:00000001FF
',
':1000000015181B1E2124272A2D303336393C3F4238
:1000100025282B2E3134373A3D404346494C4F5228
:07FFF8004658463030323854
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (2, 'FXF0', '029', 'Version 029', 2, 'FXF0029',
':100000000E1114171A1D202326292C2F3235383BA8
:00000001FF
',
':1000000015181B1E2124272A2D303336393C3F4238
:07FFF8004658463030323953
:00000001FF
',
':100000001C1F2225282B2E3134373A3D40434649C8
:100010002C2F3235383B3E4144474A4D50535659B8
:07FFF8004658463030323953
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (3, 'FXF0', '030', 'Version 030', 2, 'FXF0030',
':1000000015181B1E2124272A2D303336393C3F4238
:00000001FF
',
':100000001C1F2225282B2E3134373A3D40434649C8
:07FFF800465846303033305B
:00000001FF
',
':100000002326292C2F3235383B3E4144474A4D5058
:100010003336393C3F4245484B4E5154575A5D6048
:07FFF800465846303033305B
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (4, 'FXF0', '031', 'Version 031', 2, 'FXF0031',
':100000001C1F2225282B2E3134373A3D40434649C8
:00000001FF
',
':100000002326292C2F3235383B3E4144474A4D5058
:07FFF800465846303033315A
:00000001FF
',
':100000002A2D303336393C3F4245484B4E515457E8
:100010003A3D404346494C4F5255585B5E616467D8
:07FFF800465846303033315A
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (5, 'FXF0', '032', 'Version 032', 2, 'FXF0032',
':100000002326292C2F3235383B3E4144474A4D5058
:00000001FF
',
':100000002A2D303336393C3F4245484B4E515457E8
:07FFF8004658463030333259
:00000001FF
',
':100000003134373A3D404346494C4F5255585B5E78
:100010004144474A4D505356595C5F6265686B6E68
:07FFF8004658463030333259
:00000001FF
');
-- FXR0
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (6, 'FXR0', '028', 'Version 028', 3, 'FXR0028',
':100000002A2D303336393C3F4245484B4E515457E8
:00000001FF
',
':100000003134373A3D404346494C4F5255585B5E78
:07FFF8004658523030323848
:00000001FF
',
':10000000383B3E4144474A4D505356595C5F626508
:10001000484B4E5154575A5D606366696C6F7275F8
:07FFF8004658523030323848
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (7, 'FXR0', '029', 'Version 029', 4, 'FXR0029',
':100000003134373A3D404346494C4F5255585B5E78
:00000001FF
',
':10000000383B3E4144474A4D505356595C5F626508
:07FFF8004658523030323947
:00000001FF
',
':100000003F4245484B4E5154575A5D606366696C98
:100010004F5255585B5E6164676A6D707376797C88
:07FFF8004658523030323947
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (8, 'FXR0', '030', 'Version 030', 4, 'FXR0030',
':10000000383B3E4144474A4D505356595C5F626508
:00000001FF
',
':100000003F4245484B4E5154575A5D606366696C98
:07FFF800465852303033304F
:00000001FF
',
':1000000046494C4F5255585B5E6164676A6D707328
:1000100056595C5F6265686B6E7174777A7D808318
:07FFF800465852303033304F
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (9, 'FXR0', '031', 'Version 031', 4, 'FXR0031',
':100000003F4245484B4E5154575A5D606366696C98
:00000001FF
',
':1000000046494C4F5255585B5E6164676A6D707328
:07FFF800465852303033314E
:00000001FF
',
':100000004D505356595C5F6265686B6E7174777AB8
:100010005D606366696C6F7275787B7E8184878AA8
:07FFF800465852303033314E
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (10, 'FXR0', '032', 'Version 032', 4, 'FXR0032',
':1000000046494C4F5255585B5E6164676A6D707328
:00000001FF
',
':100000004D505356595C5F6265686B6E7174777AB8
:07FFF800465852303033324D
:00000001FF
',
':1000000054575A5D606366696C6F7275787B7E8148
:1000100064676A6D707376797C7F8285888B8E9138
:07FFF800465852303033324D
:00000001FF
');
-- B1F0
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (11, 'B1F0', '028', 'Version 028', 5, 'B1F0028',
':100000004D505356595C5F6265686B6E7174777AB8
:00000001FF
',
':1000000054575A5D606366696C6F7275787B7E8148
:07FFF800423146303032387F
:00000001FF
',
':100000005B5E6164676A6D707376797C7F828588D8
:100010006B6E7174777A7D808386898C8F929598C8
:07FFF800423146303032387F
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (12, 'B1F0', '029', 'Version 029', 6, 'B1F0029',
':1000000054575A5D606366696C6F7275787B7E8148
:00000001FF
',
':100000005B5E6164676A6D707376797C7F828588D8
:07FFF800423146303032397E
:00000001FF
',
':100000006265686B6E7174777A7D808386898C8F68
:100010007275787B7E8184878A8D909396999C9F58
:07FFF800423146303032397E
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (13, 'B1F0', '030', 'Version 030', 6, 'B1F0030',
':100000005B5E6164676A6D707376797C7F828588D8
:00000001FF
',
':100000006265686B6E7174777A7D808386898C8F68
:07FFF8004231463030333086
:00000001FF
',
':10000000696C6F7275787B7E8184878A8D909396F8
:10001000797C7F8285888B8E9194979A9DA0A3A6E8
:07FFF8004231463030333086
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (14, 'B1F0', '031', 'Version 031', 6, 'B1F0031',
':100000006265686B6E7174777A7D808386898C8F68
:00000001FF
',
':10000000696C6F7275787B7E8184878A8D909396F8
:07FFF8004231463030333185
:00000001FF
',
':10000000707376797C7F8285888B8E9194979A9D88
:10001000808386898C8F9295989B9EA1A4A7AAAD78
:07FFF8004231463030333185
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (15, 'B1F0', '032', 'Version 032', 6, 'B1F0032',
':10000000696C6F7275787B7E8184878A8D909396F8
:00000001FF
',
':10000000707376797C7F8285888B8E9194979A9D88
:07FFF8004231463030333284
:00000001FF
',
':10000000777A7D808386898C8F9295989B9EA1A418
:10001000878A8D909396999C9FA2A5A8ABAEB1B408
:07FFF8004231463030333284
:00000001FF
');
-- B1R0
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (16, 'B1R0', '028', 'Version 028', 7, 'B1R0028',
':10000000707376797C7F8285888B8E9194979A9D88
:00000001FF
',
':10000000777A7D808386898C8F9295989B9EA1A418
:07FFF8004231523030323873
:00000001FF
',
':100000007E8184878A8D909396999C9FA2A5A8ABA8
:100010008E9194979A9DA0A3A6A9ACAFB2B5B8BB98
:07FFF8004231523030323873
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (17, 'B1R0', '029', 'Version 029', 8, 'B1R0029',
':10000000777A7D808386898C8F9295989B9EA1A418
:00000001FF
',
':100000007E8184878A8D909396999C9FA2A5A8ABA8
:07FFF8004231523030323972
:00000001FF
',
':1000000085888B8E9194979A9DA0A3A6A9ACAFB238
:1000100095989B9EA1A4A7AAADB0B3B6B9BCBFC228
:07FFF8004231523030323972
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (18, 'B1R0', '030', 'Version 030', 8, 'B1R0030',
':100000007E8184878A8D909396999C9FA2A5A8ABA8
:00000001FF
',
':1000000085888B8E9194979A9DA0A3A6A9ACAFB238
:07FFF800423152303033307A
:00000001FF
',
':100000008C8F9295989B9EA1A4A7AAADB0B3B6B9C8
:100010009C9FA2A5A8ABAEB1B4B7BABDC0C3C6C9B8
:07FFF800423152303033307A
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (19, 'B1R0', '031', 'Version 031', 8, 'B1R0031',
':1000000085888B8E9194979A9DA0A3A6A9ACAFB238
:00000001FF
',
':100000008C8F9295989B9EA1A4A7AAADB0B3B6B9C8
:07FFF8004231523030333179
:00000001FF
',
':100000009396999C9FA2A5A8ABAEB1B4B7BABDC058
:10001000A3A6A9ACAFB2B5B8BBBEC1C4C7CACDD048
:07FFF8004231523030333179
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (20, 'B1R0', '032', 'Version 032', 8, 'B1R0032',
':100000008C8F9295989B9EA1A4A7AAADB0B3B6B9C8
:00000001FF
',
':100000009396999C9FA2A5A8ABAEB1B4B7BABDC058
:07FFF8004231523030333278
:00000001FF
',
':100000009A9DA0A3A6A9ACAFB2B5B8BBBEC1C4C7E8
:10001000AAADB0B3B6B9BCBFC2C5C8CBCED1D4D7D8
:07FFF8004231523030333278
:00000001FF
');
-- 80TM
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (21, '80TM', '210', 'Version 210', 9, '80TM210',
':100000009396999C9FA2A5A8ABAEB1B4B7BABDC058
:00000001FF
',
':100000009A9DA0A3A6A9ACAFB2B5B8BBBEC1C4C7E8
:07FFF8003830544D32313066
:00000001FF
',
':10000000A1A4A7AAADB0B3B6B9BCBFC2C5C8CBCE78
:10001000B1B4B7BABDC0C3C6C9CCCFD2D5D8DBDE68
:07FFF8003830544D32313066
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (22, '80TM', '220', 'Version 220', 9, '80TM220',
':100000009A9DA0A3A6A9ACAFB2B5B8BBBEC1C4C7E8
:00000001FF
',
':10000000A1A4A7AAADB0B3B6B9BCBFC2C5C8CBCE78
:07FFF8003830544D32323065
:00000001FF
',
':10000000A8ABAEB1B4B7BABDC0C3C6C9CCCFD2D508
:10001000B8BBBEC1C4C7CACDD0D3D6D9DCDFE2E5F8
:07FFF8003830544D32323065
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (23, '80TM', '230', 'Version 230', 9, '80TM230',
':10000000A1A4A7AAADB0B3B6B9BCBFC2C5C8CBCE78
:00000001FF
',
':10000000A8ABAEB1B4B7BABDC0C3C6C9CCCFD2D508
:07FFF8003830544D32333064
:00000001FF
',
':10000000AFB2B5B8BBBEC1C4C7CACDD0D3D6D9DC98
:10001000BFC2C5C8CBCED1D4D7DADDE0E3E6E9EC88
:07FFF8003830544D32333064
:00000001FF
');
-- 8STM
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (24, '8STM', '210', 'Version 210', 9, '8STM210',
':10000000A8ABAEB1B4B7BABDC0C3C6C9CCCFD2D508
:00000001FF
',
':10000000AFB2B5B8BBBEC1C4C7CACDD0D3D6D9DC98
:07FFF8003853544D32313043
:00000001FF
',
':10000000B6B9BCBFC2C5C8CBCED1D4D7DADDE0E328
:10001000C6C9CCCFD2D5D8DBDEE1E4E7EAEDF0F318
:07FFF8003853544D32313043
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (25, '8STM', '220', 'Version 220', 9, '8STM220',
':10000000AFB2B5B8BBBEC1C4C7CACDD0D3D6D9DC98
:00000001FF
',
':10000000B6B9BCBFC2C5C8CBCED1D4D7DADDE0E328
:07FFF8003853544D32323042
:00000001FF
',
':10000000BDC0C3C6C9CCCFD2D5D8DBDEE1E4E7EAB8
:10001000CDD0D3D6D9DCDFE2E5E8EBEEF1F4F7FAA8
:07FFF8003853544D32323042
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (26, '8STM', '230', 'Version 230', 9, '8STM230',
':10000000B6B9BCBFC2C5C8CBCED1D4D7DADDE0E328
:00000001FF
',
':10000000BDC0C3C6C9CCCFD2D5D8DBDEE1E4E7EAB8
:07FFF8003853544D32333041
:00000001FF
',
':10000000C4C7CACDD0D3D6D9DCDFE2E5E8EBEEF148
:10001000D4D7DADDE0E3E6E9ECEFF2F5F8FBFE0138
:07FFF8003853544D32333041
:00000001FF
');
-- MSTM
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (27, 'MSTM', '210', 'Version 210', 9, 'MSTM210',
':10000000BDC0C3C6C9CCCFD2D5D8DBDEE1E4E7EAB8
:00000001FF
',
':10000000C4C7CACDD0D3D6D9DCDFE2E5E8EBEEF148
:07FFF8004D53544D3231302E
:00000001FF
',
':10000000CBCED1D4D7DADDE0E3E6E9ECEFF2F5F8D8
:10001000DBDEE1E4E7EAEDF0F3F6F9FCFF020508C8
:07FFF8004D53544D3231302E
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (28, 'MSTM', '220', 'Version 220', 9, 'MSTM220',
':10000000C4C7CACDD0D3D6D9DCDFE2E5E8EBEEF148
:00000001FF
',
':10000000CBCED1D4D7DADDE0E3E6E9ECEFF2F5F8D8
:07FFF8004D53544D3232302D
:00000001FF
',
':10000000D2D5D8DBDEE1E4E7EAEDF0F3F6F9FCFF68
:10001000E2E5E8EBEEF1F4F7FAFD000306090C0F58
:07FFF8004D53544D3232302D
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (29, 'MSTM', '230', 'Version 230', 9, 'MSTM230',
':10000000CBCED1D4D7DADDE0E3E6E9ECEFF2F5F8D8
:00000001FF
',
':10000000D2D5D8DBDEE1E4E7EAEDF0F3F6F9FCFF68
:07FFF8004D53544D3233302C
:00000001FF
',
':10000000D9DCDFE2E5E8EBEEF1F4F7FAFD000306F8
:10001000E9ECEFF2F5F8FBFE0104070A0D101316E8
:07FFF8004D53544D3233302C
:00000001FF
');
-- 8XTM
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (30, '8XTM', '220', 'Version 220', 9, '8XTM220',
':10000000D2D5D8DBDEE1E4E7EAEDF0F3F6F9FCFF68
:00000001FF
',
':10000000D9DCDFE2E5E8EBEEF1F4F7FAFD000306F8
:07FFF8003858544D3232303D
:00000001FF
',
':10000000E0E3E6E9ECEFF2F5F8FBFE0104070A0D88
:10001000F0F3F6F9FCFF0205080B0E1114171A1D78
:07FFF8003858544D3232303D
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (31, '8XTM', '232', 'Version 232', 9, '8XTM232',
':10000000D9DCDFE2E5E8EBEEF1F4F7FAFD000306F8
:00000001FF
',
':10000000E0E3E6E9ECEFF2F5F8FBFE0104070A0D88
:07FFF8003858544D3233323A
:00000001FF
',
':10000000E7EAEDF0F3F6F9FCFF0205080B0E111418
:10001000F7FAFD000306090C0F1215181B1E212408
:07FFF8003858544D3233323A
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (32, '8XTM', '235', 'Version 235', 9, '8XTM235',
':10000000E0E3E6E9ECEFF2F5F8FBFE0104070A0D88
:00000001FF
',
':10000000E7EAEDF0F3F6F9FCFF0205080B0E111418
:07FFF8003858544D32333537
:00000001FF
',
':10000000EEF1F4F7FAFD000306090C0F1215181BA8
:10001000FE0104070A0D101316191C1F2225282B98
:07FFF8003858544D32333537
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (33, '8XTM', '238', 'Version 238', 9, '8XTM238',
':10000000E7EAEDF0F3F6F9FCFF0205080B0E111418
:00000001FF
',
':10000000EEF1F4F7FAFD000306090C0F1215181BA8
:07FFF8003858544D32333834
:00000001FF
',
':10000000F5F8FBFE0104070A0D101316191C1F2238
:1000100005080B0E1114171A1D202326292C2F3228
:07FFF8003858544D32333834
:00000001FF
');
-- R2TM
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (34, 'R2TM', '220', 'Version 220', 9, 'R2TM220',
':10000000EEF1F4F7FAFD000306090C0F1215181BA8
:00000001FF
',
':10000000F5F8FBFE0104070A0D101316191C1F2238
:07FFF8005232544D32323049
:00000001FF
',
':10000000FCFF0205080B0E1114171A1D20232629C8
:100010000C0F1215181B1E2124272A2D30333639B8
:07FFF8005232544D32323049
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (35, 'R2TM', '232', 'Version 232', 9, 'R2TM232',
':10000000F5F8FBFE0104070A0D101316191C1F2238
:00000001FF
',
':10000000FCFF0205080B0E1114171A1D20232629C8
:07FFF8005232544D32333246
:00000001FF
',
':100000000306090C0F1215181B1E2124272A2D3058
:100010001316191C1F2225282B2E3134373A3D4048
:07FFF8005232544D32333246
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (36, 'R2TM', '235', 'Version 235', 9, 'R2TM235',
':10000000FCFF0205080B0E1114171A1D20232629C8
:00000001FF
',
':100000000306090C0F1215181B1E2124272A2D3058
:07FFF8005232544D32333543
:00000001FF
',
':100000000A0D101316191C1F2225282B2E313437E8
:100010001A1D202326292C2F3235383B3E414447D8
:07FFF8005232544D32333543
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (37, 'R2TM', '238', 'Version 238', 9, 'R2TM238',
':100000000306090C0F1215181B1E2124272A2D3058
:00000001FF
',
':100000000A0D101316191C1F2225282B2E313437E8
:07FFF8005232544D32333840
:00000001FF
',
':100000001114171A1D202326292C2F3235383B3E78
:100010002124272A2D303336393C3F4245484B4E68
:07FFF8005232544D32333840
:00000001FF
');
-- RPTM
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (38, 'RPTM', '220', 'Version 220', 9, 'RPTM220',
':100000000A0D101316191C1F2225282B2E313437E8
:00000001FF
',
':100000001114171A1D202326292C2F3235383B3E78
:07FFF8005250544D3232302B
:00000001FF
',
':10000000181B1E2124272A2D303336393C3F424508
:10001000282B2E3134373A3D404346494C4F5255F8
:07FFF8005250544D3232302B
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (39, 'RPTM', '232', 'Version 232', 9, 'RPTM232',
':100000001114171A1D202326292C2F3235383B3E78
:00000001FF
',
':10000000181B1E2124272A2D303336393C3F424508
:07FFF8005250544D32333228
:00000001FF
',
':100000001F2225282B2E3134373A3D404346494C98
:100010002F3235383B3E4144474A4D505356595C88
:07FFF8005250544D32333228
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (40, 'RPTM', '235', 'Version 235', 9, 'RPTM235',
':10000000181B1E2124272A2D303336393C3F424508
:00000001FF
',
':100000001F2225282B2E3134373A3D404346494C98
:07FFF8005250544D32333525
:00000001FF
',
':1000000026292C2F3235383B3E4144474A4D505328
:1000100036393C3F4245484B4E5154575A5D606318
:07FFF8005250544D32333525
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (41, 'RPTM', '238', 'Version 238', 9, 'RPTM238',
':100000001F2225282B2E3134373A3D404346494C98
:00000001FF
',
':1000000026292C2F3235383B3E4144474A4D505328
:07FFF8005250544D32333822
:00000001FF
',
':100000002D303336393C3F4245484B4E5154575AB8
:100010003D404346494C4F5255585B5E6164676AA8
:07FFF8005250544D32333822
:00000001FF
');
-- M2TM
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (42, 'M2TM', '220', 'Version 220', 9, 'M2TM220',
':1000000026292C2F3235383B3E4144474A4D505328
:00000001FF
',
':100000002D303336393C3F4245484B4E5154575AB8
:07FFF8004D32544D3232304E
:00000001FF
',
':1000000034373A3D404346494C4F5255585B5E6148
:1000100044474A4D505356595C5F6265686B6E7138
:07FFF8004D32544D3232304E
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (43, 'M2TM', '232', 'Version 232', 9, 'M2TM232',
':100000002D303336393C3F4245484B4E5154575AB8
:00000001FF
',
':1000000034373A3D404346494C4F5255585B5E6148
:07FFF8004D32544D3233324B
:00000001FF
',
':100000003B3E4144474A4D505356595C5F626568D8
:100010004B4E5154575A5D606366696C6F727578C8
:07FFF8004D32544D3233324B
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (44, 'M2TM', '235', 'Version 235', 9, 'M2TM235',
':1000000034373A3D404346494C4F5255585B5E6148
:00000001FF
',
':100000003B3E4144474A4D505356595C5F626568D8
:07FFF8004D32544D32333548
:00000001FF
',
':100000004245484B4E5154575A5D606366696C6F68
:100010005255585B5E6164676A6D707376797C7F58
:07FFF8004D32544D32333548
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (45, 'M2TM', '238', 'Version 238', 9, 'M2TM238',
':100000003B3E4144474A4D505356595C5F626568D8
:00000001FF
',
':100000004245484B4E5154575A5D606366696C6F68
:07FFF8004D32544D32333845
:00000001FF
',
':10000000494C4F5255585B5E6164676A6D707376F8
:10001000595C5F6265686B6E7174777A7D808386E8
:07FFF8004D32544D32333845
:00000001FF
');
-- 25S2
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (46, '25S2', '230', 'Version 230', 9, '25S2230',
':100000004245484B4E5154575A5D606366696C6F68
:00000001FF
',
':10000000494C4F5255585B5E6164676A6D707376F8
:07FFF8003235533232333081
:00000001FF
',
':10000000505356595C5F6265686B6E7174777A7D88
:10001000606366696C6F7275787B7E8184878A8D78
:07FFF8003235533232333081
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (47, '25S2', '235', 'Version 235', 9, '25S2235',
':10000000494C4F5255585B5E6164676A6D707376F8
:00000001FF
',
':10000000505356595C5F6265686B6E7174777A7D88
:07FFF800323553323233357C
:00000001FF
',
':10000000575A5D606366696C6F7275787B7E818418
:10001000676A6D707376797C7F8285888B8E919408
:07FFF800323553323233357C
:00000001FF
');
-- 25S3
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (48, '25S3', '230', 'Version 230', 9, '25S3230',
':10000000505356595C5F6265686B6E7174777A7D88
:00000001FF
',
':10000000575A5D606366696C6F7275787B7E818418
:07FFF8003235533332333080
:00000001FF
',
':100000005E6164676A6D707376797C7F8285888BA8
:100010006E7174777A7D808386898C8F9295989B98
:07FFF8003235533332333080
:00000001FF
');
INSERT INTO Firmware (primary_key, esc_type, firmware_version, release_version, default_key, esc_name, data1, data2, data3)
VALUES (49, '25S3', '235', 'Version 235', 9, '25S3235',
':10000000575A5D606366696C6F7275787B7E818418
:00000001FF
',
':100000005E6164676A6D707376797C7F8285888BA8
:07FFF800323553333233357B
:00000001FF
',
':1000000065686B6E7174777A7D808386898C8F9238
:1000100075787B7E8184878A8D909396999C9FA228
:07FFF800323553333233357B
:00000001FF
');

-- FXF0 before 029: FormFX.LoadAndClose.cs defaultvalues
INSERT INTO Defaults (primary_key, default_key, setting_00, setting_01, setting_02, setting_03, setting_04, setting_05, setting_06, setting_07, setting_08, setting_09, setting_10, setting_11, setting_12, setting_13, setting_14, setting_15, setting_16, setting_17, setting_18, setting_19, setting_20, setting_21, setting_22, setting_23, setting_24, setting_25, setting_26, setting_27, setting_28, setting_29, setting_30, setting_31, setting_32, setting_33, setting_34, setting_35, setting_36, setting_37, setting_38, setting_39, setting_40, setting_41, setting_42, setting_43, setting_44, setting_45, setting_46, setting_47, setting_48, setting_49, setting_50, setting_51, setting_52, setting_53, setting_54, setting_55)
VALUES (1, 1, 85, 1, 51, 51, 1, 2, 230, 0, 255, 3, 3, 0, 6, 148, 8, 248, 11, 93, 4, 7, 252, 241, 230, 219, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0);
-- FXF0 029 and later: the same values in that layout (SetArrayIndexesForCurrentSoftwareVersion), the
-- throttle minimum 9 (THMINDEFAULT 3, times 3) at 18 and DEF_NU3 at 25
INSERT INTO Defaults (primary_key, default_key, setting_00, setting_01, setting_02, setting_03, setting_04, setting_05, setting_06, setting_07, setting_08, setting_09, setting_10, setting_11, setting_12, setting_13, setting_14, setting_15, setting_16, setting_17, setting_18, setting_19, setting_20, setting_21, setting_22, setting_23, setting_24, setting_25, setting_26, setting_27, setting_28, setting_29, setting_30, setting_31, setting_32, setting_33, setting_34, setting_35, setting_36, setting_37, setting_38, setting_39, setting_40, setting_41, setting_42, setting_43, setting_44, setting_45, setting_46, setting_47, setting_48, setting_49, setting_50, setting_51, setting_52, setting_53, setting_54, setting_55)
VALUES (2, 2, 85, 1, 51, 51, 1, 2, 0, 255, 3, 3, 0, 6, 148, 8, 248, 11, 93, 4, 9, 7, 252, 241, 230, 219, 0, 230, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0);
-- FXR0 before 029: FormFX.LoadAndClose.cs defaultvalues with the FXR values
INSERT INTO Defaults (primary_key, default_key, setting_00, setting_01, setting_02, setting_03, setting_04, setting_05, setting_06, setting_07, setting_08, setting_09, setting_10, setting_11, setting_12, setting_13, setting_14, setting_15, setting_16, setting_17, setting_18, setting_19, setting_20, setting_21, setting_22, setting_23, setting_24, setting_25, setting_26, setting_27, setting_28, setting_29, setting_30, setting_31, setting_32, setting_33, setting_34, setting_35, setting_36, setting_37, setting_38, setting_39, setting_40, setting_41, setting_42, setting_43, setting_44, setting_45, setting_46, setting_47, setting_48, setting_49, setting_50, setting_51, setting_52, setting_53, setting_54, setting_55)
VALUES (3, 3, 85, 3, 255, 255, 1, 2, 230, 0, 255, 3, 3, 0, 6, 148, 8, 248, 11, 93, 4, 7, 252, 241, 230, 219, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0);
-- FXR0 029 and later
INSERT INTO Defaults (primary_key, default_key, setting_00, setting_01, setting_02, setting_03, setting_04, setting_05, setting_06, setting_07, setting_08, setting_09, setting_10, setting_11, setting_12, setting_13, setting_14, setting_15, setting_16, setting_17, setting_18, setting_19, setting_20, setting_21, setting_22, setting_23, setting_24, setting_25, setting_26, setting_27, setting_28, setting_29, setting_30, setting_31, setting_32, setting_33, setting_34, setting_35, setting_36, setting_37, setting_38, setting_39, setting_40, setting_41, setting_42, setting_43, setting_44, setting_45, setting_46, setting_47, setting_48, setting_49, setting_50, setting_51, setting_52, setting_53, setting_54, setting_55)
VALUES (4, 4, 85, 3, 255, 255, 1, 2, 0, 255, 3, 3, 0, 6, 148, 8, 248, 11, 93, 4, 9, 7, 252, 241, 230, 219, 0, 230, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0);
-- B1F0 before 029: Form2.DefaultsAndLimits.cs DEF_* values
INSERT INTO Defaults (primary_key, default_key, setting_00, setting_01, setting_02, setting_03, setting_04, setting_05, setting_06, setting_07, setting_08, setting_09, setting_10, setting_11, setting_12, setting_13, setting_14, setting_15, setting_16, setting_17, setting_18, setting_19, setting_20, setting_21, setting_22, setting_23, setting_24, setting_25, setting_26, setting_27, setting_28, setting_29, setting_30, setting_31, setting_32, setting_33, setting_34, setting_35, setting_36, setting_37, setting_38, setting_39, setting_40, setting_41, setting_42, setting_43, setting_44, setting_45, setting_46, setting_47, setting_48, setting_49, setting_50, setting_51, setting_52, setting_53, setting_54, setting_55)
VALUES (5, 5, 85, 1, 51, 51, 1, 2, 230, 0, 40, 3, 3, 0, 6, 148, 8, 248, 11, 93, 67, 7, 252, 241, 230, 219, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0);
-- B1F0 029 and later
INSERT INTO Defaults (primary_key, default_key, setting_00, setting_01, setting_02, setting_03, setting_04, setting_05, setting_06, setting_07, setting_08, setting_09, setting_10, setting_11, setting_12, setting_13, setting_14, setting_15, setting_16, setting_17, setting_18, setting_19, setting_20, setting_21, setting_22, setting_23, setting_24, setting_25, setting_26, setting_27, setting_28, setting_29, setting_30, setting_31, setting_32, setting_33, setting_34, setting_35, setting_36, setting_37, setting_38, setting_39, setting_40, setting_41, setting_42, setting_43, setting_44, setting_45, setting_46, setting_47, setting_48, setting_49, setting_50, setting_51, setting_52, setting_53, setting_54, setting_55)
VALUES (6, 6, 85, 1, 51, 51, 1, 2, 0, 40, 3, 3, 0, 6, 148, 8, 248, 11, 93, 67, 9, 7, 252, 241, 230, 219, 0, 230, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0);
-- B1R0 before 029: Form2.DefaultsAndLimits.cs DEF_* values with the _FOR_B1R values
INSERT INTO Defaults (primary_key, default_key, setting_00, setting_01, setting_02, setting_03, setting_04, setting_05, setting_06, setting_07, setting_08, setting_09, setting_10, setting_11, setting_12, setting_13, setting_14, setting_15, setting_16, setting_17, setting_18, setting_19, setting_20, setting_21, setting_22, setting_23, setting_24, setting_25, setting_26, setting_27, setting_28, setting_29, setting_30, setting_31, setting_32, setting_33, setting_34, setting_35, setting_36, setting_37, setting_38, setting_39, setting_40, setting_41, setting_42, setting_43, setting_44, setting_45, setting_46, setting_47, setting_48, setting_49, setting_50, setting_51, setting_52, setting_53, setting_54, setting_55)
VALUES (7, 7, 85, 3, 91, 91, 1, 2, 230, 0, 40, 3, 3, 0, 6, 148, 8, 248, 11, 93, 67, 7, 252, 241, 230, 219, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0);
-- B1R0 029 and later
INSERT INTO Defaults (primary_key, default_key, setting_00, setting_01, setting_02, setting_03, setting_04, setting_05, setting_06, setting_07, setting_08, setting_09, setting_10, setting_11, setting_12, setting_13, setting_14, setting_15, setting_16, setting_17, setting_18, setting_19, setting_20, setting_21, setting_22, setting_23, setting_24, setting_25, setting_26, setting_27, setting_28, setting_29, setting_30, setting_31, setting_32, setting_33, setting_34, setting_35, setting_36, setting_37, setting_38, setting_39, setting_40, setting_41, setting_42, setting_43, setting_44, setting_45, setting_46, setting_47, setting_48, setting_49, setting_50, setting_51, setting_52, setting_53, setting_54, setting_55)
VALUES (8, 8, 85, 3, 91, 91, 1, 2, 0, 40, 3, 3, 0, 6, 148, 8, 248, 11, 93, 67, 9, 7, 252, 241, 230, 219, 0, 230, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0);
-- FormR1 families and 25S2/25S3: FormR1.LoadAndClose.cs defaultvalues
INSERT INTO Defaults (primary_key, default_key, setting_00, setting_01, setting_02, setting_03, setting_04, setting_05, setting_06, setting_07, setting_08, setting_09, setting_10, setting_11, setting_12, setting_13, setting_14, setting_15, setting_16, setting_17, setting_18, setting_19, setting_20, setting_21, setting_22, setting_23, setting_24, setting_25, setting_26, setting_27, setting_28, setting_29, setting_30, setting_31, setting_32, setting_33, setting_34, setting_35, setting_36, setting_37, setting_38, setting_39, setting_40, setting_41, setting_42, setting_43, setting_44, setting_45, setting_46, setting_47, setting_48, setting_49, setting_50, setting_51, setting_52, setting_53, setting_54, setting_55)
VALUES (9, 9, 85, 29, 46, 128, 3, 241, 230, 2, 128, 11, 204, 0, 178, 4, 2, 1, 255, 3, 3, 8, 91, 15, 61, 86, 0, 29, 18, 7, 252, 241, 230, 219, 0, 96, 18, 7, 252, 241, 230, 219, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0);
