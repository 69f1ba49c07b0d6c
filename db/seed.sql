-- Seed data of the SOLLAZO_MarriageManager database (SQL Server T-SQL), loaded after schema.sql.
-- Only what the program needs to start: rights, the system administrator, the SMS settings rows and
-- the dictionaries. No members. Identity columns (*_index) are never supplied.
-- The administrator logs in as admin / admin888.

-- 1. Rights (SOLLAZO_Authority): one row per permission constant of 020_MarriageBLL; a_index (identity) gives the display order
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('4DF3DF47-C04A-4EE4-8618-85A5336E3830', N'会员查询', N'会员管理');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('AA042BF3-5C67-447F-84A8-939B9A38DDD2', N'会员全部查询', N'会员管理');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('7E5BEA46-7930-4483-A803-ACF8528D7B6E', N'会员添加', N'会员管理');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('37F4357A-C4F2-47BF-AE34-88E0B7B6E2AF', N'会员详细', N'会员管理');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('170C44C9-F571-4687-9FD3-D19455A97B0F', N'会员全部信息查看', N'会员管理');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('FCC790C1-59A4-4A92-A91B-6713500E3E21', N'会员修改', N'会员管理');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('DD9E2FF2-BE20-4538-9EFC-FAE7F4D5EDC5', N'会员删除', N'会员管理');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('3C28D833-58C2-493E-89AB-91DEA28817CB', N'消费添加', N'会员消费');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('0B2EAC3E-75FB-42E2-B973-1051993578FF', N'消费详细', N'会员消费');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('D2EC35BC-51A1-4BFC-B96D-6095CDB029E7', N'消费全部信息查看', N'会员消费');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('BBB7B73E-14FC-4A46-B1B1-DA13D8D626D8', N'消费修改', N'会员消费');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('10E3EC45-61C1-40D4-B37A-86B57B38DBBD', N'消费删除', N'会员消费');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('E85BB43B-6764-4EA3-98DA-F5D9189A72FE', N'会员约见添加', N'会员约见');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('D1825589-4F80-415F-9B4A-EB731B5E64B2', N'会员约见查看', N'会员约见');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('565A57F6-4A90-4879-B259-D5923D1859C2', N'会员约见全部查看', N'会员约见');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('91529D46-33DB-4872-A6FC-BFD0D4CC595B', N'会员约见修改', N'会员约见');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('79D1890B-D245-4BDE-BE2D-D610E21AE382', N'会员约见删除', N'会员约见');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('0F8D9A1D-1A6D-47F4-9D9F-22157597EF6A', N'员工约见添加', N'员工约见');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('598B0F47-FB3C-4D9E-A33F-EF2581BAC9ED', N'员工约见查看', N'员工约见');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('E650078C-8F09-4CE8-A5FD-BCD168EAFF72', N'员工约见全部查看', N'员工约见');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('78CA7118-0C68-4764-8113-39C69E3E51F9', N'员工约见修改', N'员工约见');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('5F7F664E-1A10-42DB-9BE6-A7C3F21E1E08', N'员工约见删除', N'员工约见');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('5DCCCE5A-A1DF-42A1-9E96-DB611A15F2A4', N'联谊活动添加', N'联谊活动');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('6FE43051-24A2-40C5-B14F-EE66D2DC5184', N'联谊活动查看', N'联谊活动');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('BCA54684-707A-41BE-A392-849EE34DA20A', N'联谊活动全部查看', N'联谊活动');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('5F837C7E-52B0-4537-A453-32BA97D468D3', N'联谊活动修改', N'联谊活动');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('DE387CFA-D520-4484-8C8C-839AD1612042', N'联谊活动删除', N'联谊活动');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('CAB2E4CB-F1A5-4DD2-932E-66C7CE49A36D', N'短信发送', N'联谊活动');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('379230FB-2E77-49C9-9603-AC01EC7CB61E', N'系统提醒', N'联谊活动');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('BB548BB5-5776-4D82-81BA-C54CD9E18782', N'电脑配对', N'电脑配对');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('7BD26D7D-38B0-429B-A369-FDC220CB7212', N'账户管理', N'系统设置');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('0779D790-C6AC-4256-A86E-B9C173D70E97', N'员工管理', N'系统设置');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('B2CB7928-15C7-41C9-9BC2-6C5CBE4FE081', N'参数设置', N'系统设置');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('611D47A8-54AD-461D-8647-2C7F4E0B29FB', N'数据备份', N'系统设置');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('20E9C5D8-5395-4188-9358-1B26B64B4168', N'短信发送设置', N'系统设置');
INSERT INTO [dbo].[SOLLAZO_Authority] ([a_id],[a_value],[a_note]) VALUES ('D1A04356-8A0A-42C6-AA88-6C0E97AB0FB9', N'统计查询', N'统计查询');

-- 2. System administrator: department, employee, account and all rights

--    Departments (d_show = 1: the statistics and lists only show those)
INSERT INTO [dbo].[SOLLAZO_Department] ([d_id],[d_value],[d_sort],[d_cdate],[d_show]) VALUES ('C4C50FAD-7574-5F88-AC64-0F1C05F89415', N'总经办', 1, '2020-01-01 00:00:00', 1);
INSERT INTO [dbo].[SOLLAZO_Department] ([d_id],[d_value],[d_sort],[d_cdate],[d_show]) VALUES ('62E6C110-5190-5D9F-A940-FFF44FCC1BDF', N'会员部', 2, '2020-01-01 00:00:00', 1);
INSERT INTO [dbo].[SOLLAZO_Department] ([d_id],[d_value],[d_sort],[d_cdate],[d_show]) VALUES ('2026436D-596E-59A2-B882-AD99C9B07E39', N'市场部', 3, '2020-01-01 00:00:00', 1);
INSERT INTO [dbo].[SOLLAZO_Department] ([d_id],[d_value],[d_sort],[d_cdate],[d_show]) VALUES ('1FBE1177-7A6F-59EA-B319-A47D2BE50A4C', N'客服部', 4, '2020-01-01 00:00:00', 1);
-- Employee: e_id is the creator id the member registration (010_part/src/Reg.aspx.cs) writes into v_cemp,
-- so members who register on the mobile site belong to the administrator's employee.
INSERT INTO [dbo].[SOLLAZO_Employee] ([e_id],[e_did],[e_name],[e_sex],[e_idCard],[e_nativePlace],[e_contact],[e_wdate],[e_sort],[e_cdate],[e_udate],[e_lgdate],[e_note],[e_show]) VALUES ('48D7C826-EB7F-4623-84F9-DAF5AD730007', 'C4C50FAD-7574-5F88-AC64-0F1C05F89415', N'系统管理员', N'男', N'', N'', N'', '2020-01-01 00:00:00', 1, '2020-01-01 00:00:00', '2020-01-01 00:00:00', '2020-01-01 00:00:00', N'系统管理员', 1);
-- Account: eaid is the one UpdateSysAdminUserAndPass updates. ea_pass holds
-- Marriage_Common.EncryptString.Encrypt("admin888", Marriage_Common.EncryptString.passKey).
INSERT INTO [dbo].[SOLLAZO_Employee_Account] ([eaid],[ea_eid],[ea_user],[ea_pass],[ea_cdate],[ea_note],[ea_islogin],[ea_isAdmin]) VALUES ('6C55D675-15E1-4386-8C7A-50634E13E225', '48D7C826-EB7F-4623-84F9-DAF5AD730007', N'admin', N'62D01DB85B6AE25B26109CBB97C64E23', '2020-01-01 00:00:00', N'系统管理员', 1, 1);
-- Rights of the administrator account: every authority
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('55E4FF15-DD8F-568E-B708-156890592A02', '6C55D675-15E1-4386-8C7A-50634E13E225', '4DF3DF47-C04A-4EE4-8618-85A5336E3830', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('A879BE32-0B07-54BB-A2C2-0C8CAE10E958', '6C55D675-15E1-4386-8C7A-50634E13E225', 'AA042BF3-5C67-447F-84A8-939B9A38DDD2', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('43349F30-C5C1-5EA4-9D8C-2EA18329CB39', '6C55D675-15E1-4386-8C7A-50634E13E225', '7E5BEA46-7930-4483-A803-ACF8528D7B6E', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('1CCE1DE7-6849-55E6-952E-0B11B3FD10BB', '6C55D675-15E1-4386-8C7A-50634E13E225', '37F4357A-C4F2-47BF-AE34-88E0B7B6E2AF', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('1CD0D088-4C04-5D73-A2D4-8AB4F644D48A', '6C55D675-15E1-4386-8C7A-50634E13E225', '170C44C9-F571-4687-9FD3-D19455A97B0F', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('433F6603-4D2B-59AF-8679-08612FC8E30A', '6C55D675-15E1-4386-8C7A-50634E13E225', 'FCC790C1-59A4-4A92-A91B-6713500E3E21', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('7D4DA964-3847-5A3B-9308-1D20F5DBCD83', '6C55D675-15E1-4386-8C7A-50634E13E225', 'DD9E2FF2-BE20-4538-9EFC-FAE7F4D5EDC5', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('3BD8455C-C353-5E0E-BE7E-8CEDDFE397C5', '6C55D675-15E1-4386-8C7A-50634E13E225', '3C28D833-58C2-493E-89AB-91DEA28817CB', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('AAEE68D1-F7CC-5B33-A6F5-762026A34803', '6C55D675-15E1-4386-8C7A-50634E13E225', '0B2EAC3E-75FB-42E2-B973-1051993578FF', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('37E8750D-F037-5122-902A-AFB31EDA904F', '6C55D675-15E1-4386-8C7A-50634E13E225', 'D2EC35BC-51A1-4BFC-B96D-6095CDB029E7', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('B38C70F7-A120-5F73-809B-16A8C0D262A1', '6C55D675-15E1-4386-8C7A-50634E13E225', 'BBB7B73E-14FC-4A46-B1B1-DA13D8D626D8', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('A2DE6F6C-4966-5FB3-84D7-5DDC496E2B45', '6C55D675-15E1-4386-8C7A-50634E13E225', '10E3EC45-61C1-40D4-B37A-86B57B38DBBD', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('6D9B4BB1-42DE-5C11-AE68-870534B66494', '6C55D675-15E1-4386-8C7A-50634E13E225', 'E85BB43B-6764-4EA3-98DA-F5D9189A72FE', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('3F920053-220C-5DAC-8544-EF2475C636FF', '6C55D675-15E1-4386-8C7A-50634E13E225', 'D1825589-4F80-415F-9B4A-EB731B5E64B2', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('758820F1-2856-54D5-B426-6F4B398AF282', '6C55D675-15E1-4386-8C7A-50634E13E225', '565A57F6-4A90-4879-B259-D5923D1859C2', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('4C26E7C7-EF09-50F9-8A94-8F00E86E691F', '6C55D675-15E1-4386-8C7A-50634E13E225', '91529D46-33DB-4872-A6FC-BFD0D4CC595B', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('C0ACD9F6-BB40-5B36-9508-F6DDB3BC55AC', '6C55D675-15E1-4386-8C7A-50634E13E225', '79D1890B-D245-4BDE-BE2D-D610E21AE382', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('51966076-3090-5222-9853-3F1406896FF6', '6C55D675-15E1-4386-8C7A-50634E13E225', '0F8D9A1D-1A6D-47F4-9D9F-22157597EF6A', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('BB0D06C2-36D4-5A9A-98D2-F2951971A557', '6C55D675-15E1-4386-8C7A-50634E13E225', '598B0F47-FB3C-4D9E-A33F-EF2581BAC9ED', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('DC42385A-5242-5470-A880-7F185E702F01', '6C55D675-15E1-4386-8C7A-50634E13E225', 'E650078C-8F09-4CE8-A5FD-BCD168EAFF72', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('34C6722A-7260-5F31-9F88-BB6AFDC63895', '6C55D675-15E1-4386-8C7A-50634E13E225', '78CA7118-0C68-4764-8113-39C69E3E51F9', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('2DA5EAD3-2E37-5611-84A7-468E818FABD4', '6C55D675-15E1-4386-8C7A-50634E13E225', '5F7F664E-1A10-42DB-9BE6-A7C3F21E1E08', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('3FCD02A7-4212-5CF6-A7B1-2794C5702B6E', '6C55D675-15E1-4386-8C7A-50634E13E225', '5DCCCE5A-A1DF-42A1-9E96-DB611A15F2A4', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('2C5540BD-94D6-598E-A478-47E18D306F2C', '6C55D675-15E1-4386-8C7A-50634E13E225', '6FE43051-24A2-40C5-B14F-EE66D2DC5184', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('FDC46905-E1D9-5FCF-8603-25F4A29A6FFB', '6C55D675-15E1-4386-8C7A-50634E13E225', 'BCA54684-707A-41BE-A392-849EE34DA20A', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('CDEF53D2-B4BD-522D-B0C7-CA0B07CAE44F', '6C55D675-15E1-4386-8C7A-50634E13E225', '5F837C7E-52B0-4537-A453-32BA97D468D3', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('CCB43A1C-B71D-5203-890E-510705897BC9', '6C55D675-15E1-4386-8C7A-50634E13E225', 'DE387CFA-D520-4484-8C8C-839AD1612042', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('42A4333E-CF80-5CF6-9591-3372B4798F9E', '6C55D675-15E1-4386-8C7A-50634E13E225', 'CAB2E4CB-F1A5-4DD2-932E-66C7CE49A36D', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('E970201B-22E1-5813-A3F6-D093FF967F18', '6C55D675-15E1-4386-8C7A-50634E13E225', '379230FB-2E77-49C9-9603-AC01EC7CB61E', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('51732938-7631-5148-AC8D-CECB9600D7C1', '6C55D675-15E1-4386-8C7A-50634E13E225', 'BB548BB5-5776-4D82-81BA-C54CD9E18782', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('0B736214-AB62-58D5-84B2-5683A830A98A', '6C55D675-15E1-4386-8C7A-50634E13E225', '7BD26D7D-38B0-429B-A369-FDC220CB7212', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('5FB93D3C-C437-5E13-8753-146442DF978E', '6C55D675-15E1-4386-8C7A-50634E13E225', '0779D790-C6AC-4256-A86E-B9C173D70E97', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('332751CD-C2F4-5C42-8A22-0A1766C96E2E', '6C55D675-15E1-4386-8C7A-50634E13E225', 'B2CB7928-15C7-41C9-9BC2-6C5CBE4FE081', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('13BAB20E-8F84-5138-8FE4-427A32BA04A1', '6C55D675-15E1-4386-8C7A-50634E13E225', '611D47A8-54AD-461D-8647-2C7F4E0B29FB', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('41FC2FD8-8BD9-5EC5-B106-1C69C58A5B2D', '6C55D675-15E1-4386-8C7A-50634E13E225', '20E9C5D8-5395-4188-9358-1B26B64B4168', '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_Employee_Authority] ([ey_id],[ey_eaid],[ey_ayid],[ey_cdate]) VALUES ('EF241F4C-6E4D-5EEE-AB96-84D5C4CA7F38', '6C55D675-15E1-4386-8C7A-50634E13E225', 'D1A04356-8A0A-42C6-AA88-6C0E97AB0FB9', '2020-01-01 00:00:00');

-- 3. SMS gateway settings (016_part): user name, and password (stored encrypted with EncryptString.passKey; empty until set)
INSERT INTO [dbo].[SOLLAZO_Config] ([c_id],[c_value],[c_note]) VALUES ('8124ACB9-4E09-4DE1-ADEF-7733E7F13AAE', N'', N'短信接口用户名');
INSERT INTO [dbo].[SOLLAZO_Config] ([c_id],[c_value],[c_note]) VALUES ('52107F6B-04AA-4992-9F67-F8085CB869A2', N'', N'短信接口密码');

-- 4/5. Dictionaries (017_part pages). Fixed GUIDs that 010_part/src/Reg.aspx.cs writes: 普通会员, 正常, 健康, 汉族, 匀称
-- SOLLAZO_AiHao
INSERT INTO [dbo].[SOLLAZO_AiHao] ([ah_id],[ah_value],[ah_sort],[ah_cdate]) VALUES ('FE5EA2AE-3E8D-5810-B33C-AF926A864803', N'旅游', 1, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_AiHao] ([ah_id],[ah_value],[ah_sort],[ah_cdate]) VALUES ('D0749368-FAB0-595A-92B2-322B0E4298C4', N'阅读', 2, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_AiHao] ([ah_id],[ah_value],[ah_sort],[ah_cdate]) VALUES ('09F41EE0-4E4E-5E0A-9C69-26FB8E663835', N'音乐', 3, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_AiHao] ([ah_id],[ah_value],[ah_sort],[ah_cdate]) VALUES ('37DECC67-8C58-5E71-8A6C-CAB8E7B7D728', N'运动健身', 4, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_AiHao] ([ah_id],[ah_value],[ah_sort],[ah_cdate]) VALUES ('884E5B91-53D0-5349-982A-044C5CE9C21C', N'美食烹饪', 5, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_AiHao] ([ah_id],[ah_value],[ah_sort],[ah_cdate]) VALUES ('F8E7E75F-4C01-5271-B5FA-DD1064E60321', N'摄影', 6, '2020-01-01 00:00:00');
-- SOLLAZO_BeiCheQingKuang
INSERT INTO [dbo].[SOLLAZO_BeiCheQingKuang] ([bcqk_id],[bcqk_value],[bcqk_sort],[bcqk_cdate]) VALUES ('1B8EAC10-5A6F-556D-A367-AA1DC68F3157', N'已购车', 1, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_BeiCheQingKuang] ([bcqk_id],[bcqk_value],[bcqk_sort],[bcqk_cdate]) VALUES ('54E8985A-DB06-5D98-B32E-D18BC7E0EDBE', N'未购车', 2, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_BeiCheQingKuang] ([bcqk_id],[bcqk_value],[bcqk_sort],[bcqk_cdate]) VALUES ('BF6CD0AE-64E1-5500-B4D7-F26FEBA61A29', N'计划购车', 3, '2020-01-01 00:00:00');
-- SOLLAZO_ChengXinDu
INSERT INTO [dbo].[SOLLAZO_ChengXinDu] ([cxd_id],[cxd_value],[cxd_sort],[cxd_cdate]) VALUES ('06D36274-D39A-5AF6-ABE1-867126013A59', N'一星', 1, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ChengXinDu] ([cxd_id],[cxd_value],[cxd_sort],[cxd_cdate]) VALUES ('2618011A-FABC-5DE4-BEB8-F94D577F3099', N'二星', 2, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ChengXinDu] ([cxd_id],[cxd_value],[cxd_sort],[cxd_cdate]) VALUES ('97B0B60A-D6A3-558A-BB48-4C40D44CB284', N'三星', 3, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ChengXinDu] ([cxd_id],[cxd_value],[cxd_sort],[cxd_cdate]) VALUES ('B3CAF56B-D2AA-504D-9344-1E0D668320AD', N'四星', 4, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ChengXinDu] ([cxd_id],[cxd_value],[cxd_sort],[cxd_cdate]) VALUES ('D4F5C911-555E-5E8D-9A09-2C7DE81545A2', N'五星', 5, '2020-01-01 00:00:00');
-- SOLLAZO_DanWeiXingZhi
INSERT INTO [dbo].[SOLLAZO_DanWeiXingZhi] ([dwxz_id],[dwxz_value],[dwxz_sort],[dwxz_cdate]) VALUES ('CFBB085C-2DE8-5ADE-AA47-1A82FDD8E706', N'政府机关', 1, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_DanWeiXingZhi] ([dwxz_id],[dwxz_value],[dwxz_sort],[dwxz_cdate]) VALUES ('422DCBF6-3DD1-5CF4-A852-5B7D8A514AFB', N'事业单位', 2, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_DanWeiXingZhi] ([dwxz_id],[dwxz_value],[dwxz_sort],[dwxz_cdate]) VALUES ('877E6335-E402-5DC6-8FB9-2C8E7D467196', N'国有企业', 3, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_DanWeiXingZhi] ([dwxz_id],[dwxz_value],[dwxz_sort],[dwxz_cdate]) VALUES ('AC9FB6F3-92D0-5005-BDCB-A103522D7C63', N'外资企业', 4, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_DanWeiXingZhi] ([dwxz_id],[dwxz_value],[dwxz_sort],[dwxz_cdate]) VALUES ('A805EFB6-AD90-516B-8046-2DF1459B8119', N'私营企业', 5, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_DanWeiXingZhi] ([dwxz_id],[dwxz_value],[dwxz_sort],[dwxz_cdate]) VALUES ('49A2ACA4-5957-5A80-AE50-E044220F8D88', N'个体经营', 6, '2020-01-01 00:00:00');
-- SOLLAZO_GongZuoDiDian
INSERT INTO [dbo].[SOLLAZO_GongZuoDiDian] ([gzdd_id],[gzdd_value],[gzdd_sort],[gzdd_cdate]) VALUES ('AD3DBD0B-E0B8-568A-AC2C-33E8C5511622', N'北京', 1, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_GongZuoDiDian] ([gzdd_id],[gzdd_value],[gzdd_sort],[gzdd_cdate]) VALUES ('72F2CC09-3C57-5530-A22C-A66256FF2E9E', N'上海', 2, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_GongZuoDiDian] ([gzdd_id],[gzdd_value],[gzdd_sort],[gzdd_cdate]) VALUES ('C86BE088-EF3D-5804-9C0F-343EE838FB2E', N'广州', 3, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_GongZuoDiDian] ([gzdd_id],[gzdd_value],[gzdd_sort],[gzdd_cdate]) VALUES ('008D1E0E-516A-5600-8B76-1ECBBECCF23E', N'深圳', 4, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_GongZuoDiDian] ([gzdd_id],[gzdd_value],[gzdd_sort],[gzdd_cdate]) VALUES ('C701E5BB-CE51-50A4-825E-422138B8D8C3', N'杭州', 5, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_GongZuoDiDian] ([gzdd_id],[gzdd_value],[gzdd_sort],[gzdd_cdate]) VALUES ('6CF029C5-EE0A-593B-85BD-2220BF8201DE', N'其他', 6, '2020-01-01 00:00:00');
-- SOLLAZO_HuJiDi
INSERT INTO [dbo].[SOLLAZO_HuJiDi] ([hjd_id],[hjd_value],[hjd_sort],[hjd_cdate]) VALUES ('869A59DD-69D0-5C77-88D4-400C2244C6D7', N'北京', 1, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_HuJiDi] ([hjd_id],[hjd_value],[hjd_sort],[hjd_cdate]) VALUES ('DF2CF3C7-175F-5433-A88D-FD357383221C', N'上海', 2, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_HuJiDi] ([hjd_id],[hjd_value],[hjd_sort],[hjd_cdate]) VALUES ('ED87BDF1-C8C3-5D7F-8213-2F29AF956A54', N'广州', 3, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_HuJiDi] ([hjd_id],[hjd_value],[hjd_sort],[hjd_cdate]) VALUES ('7B45E3D7-4023-5AFD-AAED-5FC359AC5971', N'深圳', 4, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_HuJiDi] ([hjd_id],[hjd_value],[hjd_sort],[hjd_cdate]) VALUES ('1B598D1F-7A6E-5BDB-8765-867E2EB6F49A', N'杭州', 5, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_HuJiDi] ([hjd_id],[hjd_value],[hjd_sort],[hjd_cdate]) VALUES ('AF0A4D2B-3DCF-513F-963A-C9AA278E1F55', N'其他', 6, '2020-01-01 00:00:00');
-- SOLLAZO_HueiYuanLeiXing
INSERT INTO [dbo].[SOLLAZO_HueiYuanLeiXing] ([hylx_id],[hylx_value],[hylx_sort],[hylx_cdate]) VALUES ('CC86CFF2-9E86-4CA5-ACE2-755CA6EB03FF', N'普通会员', 1, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_HueiYuanLeiXing] ([hylx_id],[hylx_value],[hylx_sort],[hylx_cdate]) VALUES ('090FE728-4DCB-5D9A-A02E-FF6139D9A094', N'银卡会员', 2, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_HueiYuanLeiXing] ([hylx_id],[hylx_value],[hylx_sort],[hylx_cdate]) VALUES ('6CCEB7E0-AA9F-5947-9432-93A80059BAAA', N'金卡会员', 3, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_HueiYuanLeiXing] ([hylx_id],[hylx_value],[hylx_sort],[hylx_cdate]) VALUES ('8860A7FE-9EAA-56D2-A28B-45C36D39FB8F', N'钻石会员', 4, '2020-01-01 00:00:00');
-- SOLLAZO_HueiYuanZhuangTai
INSERT INTO [dbo].[SOLLAZO_HueiYuanZhuangTai] ([hyzt_id],[hyzt_value],[hyzt_sort],[hyzt_cdate]) VALUES ('639D512A-259D-49B0-BB25-4349C3713925', N'正常', 1, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_HueiYuanZhuangTai] ([hyzt_id],[hyzt_value],[hyzt_sort],[hyzt_cdate]) VALUES ('BB55F685-C5E8-52D7-8E72-CFD2B16CC02C', N'暂停服务', 2, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_HueiYuanZhuangTai] ([hyzt_id],[hyzt_value],[hyzt_sort],[hyzt_cdate]) VALUES ('1E5C9914-EFB1-5751-BCD3-9102E7B5FFBD', N'已成功', 3, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_HueiYuanZhuangTai] ([hyzt_id],[hyzt_value],[hyzt_sort],[hyzt_cdate]) VALUES ('46C99B1E-0478-5CBE-BECF-56D59C5633D3', N'已退会', 4, '2020-01-01 00:00:00');
-- SOLLAZO_HuenYinZhuangKuang
INSERT INTO [dbo].[SOLLAZO_HuenYinZhuangKuang] ([hyzk_id],[hyzk_value],[hyzk_sort],[hyzk_cdate]) VALUES ('1857AF04-3D06-5721-933A-235D258A618E', N'未婚', 1, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_HuenYinZhuangKuang] ([hyzk_id],[hyzk_value],[hyzk_sort],[hyzk_cdate]) VALUES ('3021460F-A19C-5657-9396-1FCCA1779BC9', N'离异', 2, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_HuenYinZhuangKuang] ([hyzk_id],[hyzk_value],[hyzk_sort],[hyzk_cdate]) VALUES ('9F42A799-232B-5D61-A4F6-D9214CB5426A', N'丧偶', 3, '2020-01-01 00:00:00');
-- SOLLAZO_JianKangZhuangKuang
INSERT INTO [dbo].[SOLLAZO_JianKangZhuangKuang] ([jkzk_id],[jkzk_value],[jkzk_sort],[jkzk_cdate]) VALUES ('9B5159A0-DD2F-4511-BC4E-F3089EB81B23', N'健康', 1, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_JianKangZhuangKuang] ([jkzk_id],[jkzk_value],[jkzk_sort],[jkzk_cdate]) VALUES ('15243B0B-4254-583C-AD82-0775FFAA4D8F', N'良好', 2, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_JianKangZhuangKuang] ([jkzk_id],[jkzk_value],[jkzk_sort],[jkzk_cdate]) VALUES ('26AF6D8B-DB40-5F9A-94B9-BD73C9D193CE', N'一般', 3, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_JianKangZhuangKuang] ([jkzk_id],[jkzk_value],[jkzk_sort],[jkzk_cdate]) VALUES ('B86CB6CB-C634-54BC-A416-6E4BFD55DBFC', N'有慢性病', 4, '2020-01-01 00:00:00');
-- SOLLAZO_JuZhuDi
INSERT INTO [dbo].[SOLLAZO_JuZhuDi] ([jzd_id],[jzd_value],[jzd_sort],[jzd_cdate]) VALUES ('187234E2-77BF-50BE-B837-BB5AD8D31C1B', N'北京', 1, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_JuZhuDi] ([jzd_id],[jzd_value],[jzd_sort],[jzd_cdate]) VALUES ('B7C39600-6F1A-54E6-86C1-FBFCCEDBABDA', N'上海', 2, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_JuZhuDi] ([jzd_id],[jzd_value],[jzd_sort],[jzd_cdate]) VALUES ('BC884B41-492E-56C8-9992-DC7473F2621F', N'广州', 3, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_JuZhuDi] ([jzd_id],[jzd_value],[jzd_sort],[jzd_cdate]) VALUES ('4CFB8C25-E115-51AB-86A2-7A7FAD6E7E24', N'深圳', 4, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_JuZhuDi] ([jzd_id],[jzd_value],[jzd_sort],[jzd_cdate]) VALUES ('D60A0FD7-E859-5F48-8244-77CB104618C8', N'杭州', 5, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_JuZhuDi] ([jzd_id],[jzd_value],[jzd_sort],[jzd_cdate]) VALUES ('659AA5C8-A70D-5C54-B29C-E52F34D4C297', N'其他', 6, '2020-01-01 00:00:00');
-- SOLLAZO_MinZu
INSERT INTO [dbo].[SOLLAZO_MinZu] ([mz_id],[mz_value],[mz_sort],[mz_cdate]) VALUES ('354C6D4E-2E73-40CC-BE47-C31D7DE289B1', N'汉族', 1, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_MinZu] ([mz_id],[mz_value],[mz_sort],[mz_cdate]) VALUES ('69A827B9-8601-5490-8220-FE23930E5D07', N'回族', 2, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_MinZu] ([mz_id],[mz_value],[mz_sort],[mz_cdate]) VALUES ('5872E75F-5B13-5830-A082-D92B43606C0D', N'满族', 3, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_MinZu] ([mz_id],[mz_value],[mz_sort],[mz_cdate]) VALUES ('8AC19F6E-463A-58BD-B339-E0BA020097B8', N'蒙古族', 4, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_MinZu] ([mz_id],[mz_value],[mz_sort],[mz_cdate]) VALUES ('DFF48A70-BF42-5915-BC24-7EE9980A49D0', N'壮族', 5, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_MinZu] ([mz_id],[mz_value],[mz_sort],[mz_cdate]) VALUES ('CC0C6F94-7D98-50D9-BEC4-3446D66FE5AE', N'其他', 6, '2020-01-01 00:00:00');
-- SOLLAZO_ShiFouHeJiu
INSERT INTO [dbo].[SOLLAZO_ShiFouHeJiu] ([sfhj_id],[sfhj_value],[sfhj_sort],[sfhj_cdate]) VALUES ('3E8E04BC-62DD-557B-B70B-16491FF525A4', N'不喝酒', 1, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ShiFouHeJiu] ([sfhj_id],[sfhj_value],[sfhj_sort],[sfhj_cdate]) VALUES ('7D675303-66A9-52B8-B80B-ED8A0601C115', N'偶尔喝', 2, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ShiFouHeJiu] ([sfhj_id],[sfhj_value],[sfhj_sort],[sfhj_cdate]) VALUES ('E5F44E35-989C-5DD6-89D1-278D648E3066', N'经常喝', 3, '2020-01-01 00:00:00');
-- SOLLAZO_ShiFouXiYan
INSERT INTO [dbo].[SOLLAZO_ShiFouXiYan] ([sfxy_id],[sfxy_value],[sfxy_sort],[sfxy_cdate]) VALUES ('8CC87D22-3761-5085-A640-A285DEBAAEA5', N'不吸烟', 1, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ShiFouXiYan] ([sfxy_id],[sfxy_value],[sfxy_sort],[sfxy_cdate]) VALUES ('844FFE6C-32B1-5354-B313-5495B4C4F302', N'偶尔吸', 2, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ShiFouXiYan] ([sfxy_id],[sfxy_value],[sfxy_sort],[sfxy_cdate]) VALUES ('A5DA07FE-D5B3-5B0C-BB9E-23D7AC345B04', N'经常吸', 3, '2020-01-01 00:00:00');
-- SOLLAZO_ShuXiang
INSERT INTO [dbo].[SOLLAZO_ShuXiang] ([sx_id],[sx_value],[sx_sort],[sx_cdate]) VALUES ('42648496-4E80-5096-A917-1D66BF10E8B7', N'鼠', 1, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ShuXiang] ([sx_id],[sx_value],[sx_sort],[sx_cdate]) VALUES ('4D4EF81A-3C3E-53C6-829A-63B153506B9C', N'牛', 2, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ShuXiang] ([sx_id],[sx_value],[sx_sort],[sx_cdate]) VALUES ('4DD2EB9B-C725-52CE-A7D8-3F701DFF25C6', N'虎', 3, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ShuXiang] ([sx_id],[sx_value],[sx_sort],[sx_cdate]) VALUES ('307CBF68-5867-5F22-8A6C-03BC70237D24', N'兔', 4, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ShuXiang] ([sx_id],[sx_value],[sx_sort],[sx_cdate]) VALUES ('634DFB35-CC27-59ED-BF12-8ED4C322DC7D', N'龙', 5, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ShuXiang] ([sx_id],[sx_value],[sx_sort],[sx_cdate]) VALUES ('9D5FE613-A2A9-508E-9B74-193FF1579244', N'蛇', 6, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ShuXiang] ([sx_id],[sx_value],[sx_sort],[sx_cdate]) VALUES ('6711156F-DC14-5DE7-A21D-AE7C4ABE3B2A', N'马', 7, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ShuXiang] ([sx_id],[sx_value],[sx_sort],[sx_cdate]) VALUES ('B16726F1-F0C5-534C-B483-5B3E9D3EAF57', N'羊', 8, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ShuXiang] ([sx_id],[sx_value],[sx_sort],[sx_cdate]) VALUES ('2CE8A635-B1BE-55A3-B548-D59FBC98DDED', N'猴', 9, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ShuXiang] ([sx_id],[sx_value],[sx_sort],[sx_cdate]) VALUES ('11682DFB-F1CE-529D-A034-04C5EDC7846B', N'鸡', 10, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ShuXiang] ([sx_id],[sx_value],[sx_sort],[sx_cdate]) VALUES ('C9613E78-18A4-53E9-8F35-6E277CA589AC', N'狗', 11, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ShuXiang] ([sx_id],[sx_value],[sx_sort],[sx_cdate]) VALUES ('8394C2F8-C305-569C-892E-9F88057231BD', N'猪', 12, '2020-01-01 00:00:00');
-- SOLLAZO_TiXing
INSERT INTO [dbo].[SOLLAZO_TiXing] ([tx_id],[tx_value],[tx_sort],[tx_cdate]) VALUES ('71B4D56C-943E-5B1C-A9CA-4325D671C67F', N'偏瘦', 1, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_TiXing] ([tx_id],[tx_value],[tx_sort],[tx_cdate]) VALUES ('A253080D-9D7E-4A80-8F18-4CACB3C61457', N'匀称', 2, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_TiXing] ([tx_id],[tx_value],[tx_sort],[tx_cdate]) VALUES ('7B026531-A404-5D88-85A1-D3BB7BCD4BCC', N'健壮', 3, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_TiXing] ([tx_id],[tx_value],[tx_sort],[tx_cdate]) VALUES ('C6CAB7B0-D71C-5DC3-8401-85578B9B33B9', N'丰满', 4, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_TiXing] ([tx_id],[tx_value],[tx_sort],[tx_cdate]) VALUES ('C544821D-BCA7-5BF2-850B-BCF13BEC1450', N'偏胖', 5, '2020-01-01 00:00:00');
-- SOLLAZO_XiaoFeiLeiXing
INSERT INTO [dbo].[SOLLAZO_XiaoFeiLeiXing] ([xflx_id],[xflx_value],[xflx_sort],[xflx_cdate]) VALUES ('0CB7BA71-4834-594C-A8AE-87D693D92C70', N'入会费', 1, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_XiaoFeiLeiXing] ([xflx_id],[xflx_value],[xflx_sort],[xflx_cdate]) VALUES ('1CF43307-9AA8-5CA4-8BE5-618B3AD17806', N'服务费', 2, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_XiaoFeiLeiXing] ([xflx_id],[xflx_value],[xflx_sort],[xflx_cdate]) VALUES ('2B8C404D-A99F-548D-8A2F-7F57F4DE9EDE', N'活动费', 3, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_XiaoFeiLeiXing] ([xflx_id],[xflx_value],[xflx_sort],[xflx_cdate]) VALUES ('0D85C110-5BDF-5DC3-B619-A117F966018E', N'续费', 4, '2020-01-01 00:00:00');
-- SOLLAZO_XingGe
INSERT INTO [dbo].[SOLLAZO_XingGe] ([xg_id],[xg_value],[xg_sort],[xg_cdate]) VALUES ('D26DDA83-5F87-596C-878D-A06A0246FDE1', N'开朗', 1, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_XingGe] ([xg_id],[xg_value],[xg_sort],[xg_cdate]) VALUES ('39977CFF-A609-5254-835D-6D0B82220E3E', N'温柔', 2, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_XingGe] ([xg_id],[xg_value],[xg_sort],[xg_cdate]) VALUES ('0DA2BE8E-D751-58AA-B312-8BD06F25B1BE', N'稳重', 3, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_XingGe] ([xg_id],[xg_value],[xg_sort],[xg_cdate]) VALUES ('45E9EA1A-3BDC-58E6-9B3F-C03F967CB27C', N'内向', 4, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_XingGe] ([xg_id],[xg_value],[xg_sort],[xg_cdate]) VALUES ('DD7DDA28-AD41-5B3C-8469-8E04F45A4348', N'幽默', 5, '2020-01-01 00:00:00');
-- SOLLAZO_XingZuo
INSERT INTO [dbo].[SOLLAZO_XingZuo] ([xz_id],[xz_value],[xz_sort],[xz_cdate]) VALUES ('DBDA2E61-36AF-5275-9837-42ACEE270FBB', N'白羊座', 1, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_XingZuo] ([xz_id],[xz_value],[xz_sort],[xz_cdate]) VALUES ('39BC888D-1640-58B0-B14C-E97CD471ED93', N'金牛座', 2, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_XingZuo] ([xz_id],[xz_value],[xz_sort],[xz_cdate]) VALUES ('6D5792FD-CDBF-5B87-B35C-F2A7AC085E79', N'双子座', 3, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_XingZuo] ([xz_id],[xz_value],[xz_sort],[xz_cdate]) VALUES ('735E2DE8-154E-51C4-BE32-42453EC2EB64', N'巨蟹座', 4, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_XingZuo] ([xz_id],[xz_value],[xz_sort],[xz_cdate]) VALUES ('7E9D17A3-8DD7-525F-9FFD-51B8F234EB1D', N'狮子座', 5, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_XingZuo] ([xz_id],[xz_value],[xz_sort],[xz_cdate]) VALUES ('94FF9110-1240-5DF9-AF6E-D08155E5C695', N'处女座', 6, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_XingZuo] ([xz_id],[xz_value],[xz_sort],[xz_cdate]) VALUES ('50C1C882-E51A-5D47-967D-B053CDF603FE', N'天秤座', 7, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_XingZuo] ([xz_id],[xz_value],[xz_sort],[xz_cdate]) VALUES ('2C82DEA7-C07C-53FC-97B5-D0F11ED43CB7', N'天蝎座', 8, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_XingZuo] ([xz_id],[xz_value],[xz_sort],[xz_cdate]) VALUES ('A73F3B68-1D48-5818-A962-068BB05807C6', N'射手座', 9, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_XingZuo] ([xz_id],[xz_value],[xz_sort],[xz_cdate]) VALUES ('40C3BEA0-F3DD-5EC5-AC3F-F2D5971BBA78', N'摩羯座', 10, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_XingZuo] ([xz_id],[xz_value],[xz_sort],[xz_cdate]) VALUES ('FBBA9638-9630-52D3-AAEA-0F71E1260EF9', N'水瓶座', 11, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_XingZuo] ([xz_id],[xz_value],[xz_sort],[xz_cdate]) VALUES ('EBBE9836-A950-5A3D-B8C1-BBF7D72C2DA1', N'双鱼座', 12, '2020-01-01 00:00:00');
-- SOLLAZO_XueLi
INSERT INTO [dbo].[SOLLAZO_XueLi] ([xl_id],[xl_value],[xl_sort],[xl_cdate]) VALUES ('D5EB52EE-CF67-528C-9A2C-B8F2B669BB2D', N'高中及以下', 1, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_XueLi] ([xl_id],[xl_value],[xl_sort],[xl_cdate]) VALUES ('A283A475-997A-5F5F-B636-7AAE44FAFC06', N'中专', 2, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_XueLi] ([xl_id],[xl_value],[xl_sort],[xl_cdate]) VALUES ('635E328A-2495-53E4-9CF5-BDDD1F6EB0DF', N'大专', 3, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_XueLi] ([xl_id],[xl_value],[xl_sort],[xl_cdate]) VALUES ('25BBF27C-9237-5ACF-9D8D-9DFFE98ECC66', N'本科', 4, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_XueLi] ([xl_id],[xl_value],[xl_sort],[xl_cdate]) VALUES ('B7151678-84DF-5384-8577-02B393A20125', N'硕士', 5, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_XueLi] ([xl_id],[xl_value],[xl_sort],[xl_cdate]) VALUES ('821EF7E0-B051-5D39-9E55-E7878B72C5DB', N'博士', 6, '2020-01-01 00:00:00');
-- SOLLAZO_XueXing
INSERT INTO [dbo].[SOLLAZO_XueXing] ([xx_id],[xx_value],[xx_sort],[xx_cdate]) VALUES ('1E8E58BC-89CE-5B0B-94E6-345F929264F9', N'A型', 1, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_XueXing] ([xx_id],[xx_value],[xx_sort],[xx_cdate]) VALUES ('74976037-D85C-5960-8647-A0B2403E2B63', N'B型', 2, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_XueXing] ([xx_id],[xx_value],[xx_sort],[xx_cdate]) VALUES ('47BDFAB6-92C9-5AE3-85C4-32F63287941D', N'AB型', 3, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_XueXing] ([xx_id],[xx_value],[xx_sort],[xx_cdate]) VALUES ('FE3E8FAB-5ECB-5029-B09C-A21D48317C8D', N'O型', 4, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_XueXing] ([xx_id],[xx_value],[xx_sort],[xx_cdate]) VALUES ('79468BD5-61B3-567D-AD46-A8A3770B694A', N'其他', 5, '2020-01-01 00:00:00');
-- SOLLAZO_YueJianLeiXing
INSERT INTO [dbo].[SOLLAZO_YueJianLeiXing] ([yjlx_id],[yjlx_value],[yjlx_sort],[yjlx_cdate]) VALUES ('94B9187B-CC02-59FF-BE33-C4CB1621294C', N'初次约见', 1, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_YueJianLeiXing] ([yjlx_id],[yjlx_value],[yjlx_sort],[yjlx_cdate]) VALUES ('4BD0CF57-CFD4-5282-BD08-F27CCA82E7FD', N'再次约见', 2, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_YueJianLeiXing] ([yjlx_id],[yjlx_value],[yjlx_sort],[yjlx_cdate]) VALUES ('356A0430-24B4-5B80-9A58-8A21DDD4CE0A', N'活动约见', 3, '2020-01-01 00:00:00');
-- SOLLAZO_YueJianZhuangTai
INSERT INTO [dbo].[SOLLAZO_YueJianZhuangTai] ([yjzt_id],[yjzt_value],[yjzt_sort],[yjzt_cdate]) VALUES ('426F04B5-50EC-5827-82DA-BD86E21CD069', N'待约见', 1, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_YueJianZhuangTai] ([yjzt_id],[yjzt_value],[yjzt_sort],[yjzt_cdate]) VALUES ('CC6877C8-E3A2-5A25-BCAE-4B76668084C7', N'已约见', 2, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_YueJianZhuangTai] ([yjzt_id],[yjzt_value],[yjzt_sort],[yjzt_cdate]) VALUES ('6D3011EF-1968-5AA9-9042-65802A286EB9', N'继续交往', 3, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_YueJianZhuangTai] ([yjzt_id],[yjzt_value],[yjzt_sort],[yjzt_cdate]) VALUES ('AC13B8D7-AFFD-58C7-AB70-340362EAFF4B', N'未成功', 4, '2020-01-01 00:00:00');
-- SOLLAZO_YueShouRu
INSERT INTO [dbo].[SOLLAZO_YueShouRu] ([ysr_id],[ysr_value],[ysr_sort],[ysr_cdate]) VALUES ('B8F0FC81-7DAD-5099-9DB4-30FF9076D97D', N'2000元以下', 1, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_YueShouRu] ([ysr_id],[ysr_value],[ysr_sort],[ysr_cdate]) VALUES ('2EA33FD3-64FF-5620-BE08-386BACE438E2', N'2000-3000元', 2, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_YueShouRu] ([ysr_id],[ysr_value],[ysr_sort],[ysr_cdate]) VALUES ('9A5BB8F0-D407-5626-9088-C4DDED99F4C5', N'3000-5000元', 3, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_YueShouRu] ([ysr_id],[ysr_value],[ysr_sort],[ysr_cdate]) VALUES ('423C287E-929F-5DBA-A952-1C9CAE2AE48D', N'5000-8000元', 4, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_YueShouRu] ([ysr_id],[ysr_value],[ysr_sort],[ysr_cdate]) VALUES ('EB701D91-B178-531C-A3A9-42F0201CE77A', N'8000-12000元', 5, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_YueShouRu] ([ysr_id],[ysr_value],[ysr_sort],[ysr_cdate]) VALUES ('95F9283E-976C-5892-92A3-152D0EA20D91', N'12000元以上', 6, '2020-01-01 00:00:00');
-- SOLLAZO_ZhiFuFangShi
INSERT INTO [dbo].[SOLLAZO_ZhiFuFangShi] ([zffs_id],[zffs_value],[zffs_sort],[zffs_cdate]) VALUES ('3E16EB9B-D304-5E20-9C32-8B0EE8D1462E', N'现金', 1, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ZhiFuFangShi] ([zffs_id],[zffs_value],[zffs_sort],[zffs_cdate]) VALUES ('F9C13DEA-7777-52CA-AC7F-408858B46381', N'银行转账', 2, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ZhiFuFangShi] ([zffs_id],[zffs_value],[zffs_sort],[zffs_cdate]) VALUES ('D66AD9B5-433A-50ED-A891-3714E8DB3297', N'刷卡', 3, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ZhiFuFangShi] ([zffs_id],[zffs_value],[zffs_sort],[zffs_cdate]) VALUES ('8EB0719C-3103-585C-A58B-F59314AEF6FB', N'支付宝', 4, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ZhiFuFangShi] ([zffs_id],[zffs_value],[zffs_sort],[zffs_cdate]) VALUES ('9072E0FE-5EE6-5475-A403-5CFFE18E5854', N'微信', 5, '2020-01-01 00:00:00');
-- SOLLAZO_ZhiYe
INSERT INTO [dbo].[SOLLAZO_ZhiYe] ([zy_id],[zy_value],[zy_sort],[zy_cdate]) VALUES ('10A13FD7-B95E-5695-B70F-71BC52BEB9B1', N'公务员', 1, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ZhiYe] ([zy_id],[zy_value],[zy_sort],[zy_cdate]) VALUES ('E6EAB4F2-FCC8-531A-B1CC-D176FB6195B9', N'教师', 2, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ZhiYe] ([zy_id],[zy_value],[zy_sort],[zy_cdate]) VALUES ('560D7DF9-348D-5792-A62A-624B35B178E4', N'医生', 3, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ZhiYe] ([zy_id],[zy_value],[zy_sort],[zy_cdate]) VALUES ('55041198-6C53-5AE0-8786-121702CB7898', N'工程师', 4, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ZhiYe] ([zy_id],[zy_value],[zy_sort],[zy_cdate]) VALUES ('56261906-AD35-5C13-ABBE-13F1364E5BF9', N'企业职员', 5, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ZhiYe] ([zy_id],[zy_value],[zy_sort],[zy_cdate]) VALUES ('55FA1FB4-59C2-52DE-B0BA-B6A83117A304', N'自由职业', 6, '2020-01-01 00:00:00');
-- SOLLAZO_ZhuFangQingKuang
INSERT INTO [dbo].[SOLLAZO_ZhuFangQingKuang] ([zfqk_id],[zfqk_value],[zfqk_sort],[zfqk_cdate]) VALUES ('5EE1ED6E-B602-598D-AD13-CCE6DF095678', N'已购房', 1, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ZhuFangQingKuang] ([zfqk_id],[zfqk_value],[zfqk_sort],[zfqk_cdate]) VALUES ('869C234F-1247-5ABE-A58B-45A44C7570AA', N'租房', 2, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ZhuFangQingKuang] ([zfqk_id],[zfqk_value],[zfqk_sort],[zfqk_cdate]) VALUES ('989AD70E-8356-5272-853A-F319415EF347', N'与父母同住', 3, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ZhuFangQingKuang] ([zfqk_id],[zfqk_value],[zfqk_sort],[zfqk_cdate]) VALUES ('6EB8A3BC-B19A-51A6-83EC-057828D0B271', N'单位宿舍', 4, '2020-01-01 00:00:00');
-- SOLLAZO_ZiNvQingKuang
INSERT INTO [dbo].[SOLLAZO_ZiNvQingKuang] ([znqk_id],[znqk_value],[znqk_sort],[znqk_cdate]) VALUES ('E0F2E05D-DDD6-5A5C-9405-392DBCCFD440', N'无子女', 1, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ZiNvQingKuang] ([znqk_id],[znqk_value],[znqk_sort],[znqk_cdate]) VALUES ('0678A02F-2180-541F-BC59-7D591A090365', N'有子女归自己', 2, '2020-01-01 00:00:00');
INSERT INTO [dbo].[SOLLAZO_ZiNvQingKuang] ([znqk_id],[znqk_value],[znqk_sort],[znqk_cdate]) VALUES ('CFC6085F-C1DC-5DC5-97EE-FE35F557325E', N'有子女归对方', 3, '2020-01-01 00:00:00');
