-- One school of the portal: a year, a class, two lessons and one student with her rows.
-- Load it into the server's database after its first start:  sqlite3 mcms.db < examples/school.sql
INSERT INTO schools (sch_id, sch_name, sch_preregister, sch_showsite, sch_interview, sch_order) VALUES ('sch1', 'دبیرستان نمونه', 0, 1, 0, 1);
INSERT INTO schools_years (yrs_id, yrs_school, yrs_years, yrs_enable, yrs_archive) VALUES ('yrs1405', 'sch1', 1405, 1, 0);
INSERT INTO schools_class (cls_id, cls_school, cls_years, cls_desc, cls_name, cls_capacity, cls_enable) VALUES ('cls1', 'sch1', 'yrs1405', '', 'دهم ریاضی', 30, 1);
INSERT INTO schools_teachers (tech_id, tech_school, tech_years, tech_name, tech_phone, tech_secretkey, tech_enable, tech_lastseen) VALUES ('tch1', 'sch1', 'yrs1405', 'آقای رضایی', '09120000001', '', 1, '0001-01-01 00:00:00');
INSERT INTO schools_class_lessons (les_id, les_class, les_teacher, les_name, les_order) VALUES ('les1', 'cls1', 'tch1', 'ریاضی', 1), ('les2', 'cls1', 'tch1', 'فیزیک', 2);
INSERT INTO students (stu_id, stu_firstname, stu_lastname, stu_father, stu_mobile, stu_mobile_father, stu_mobile_mother, stu_birthday) VALUES ('0012345678', 'سارا', 'احمدی', 'علی', '09121111111', '09122222222', '09123333333', '2010-03-21 00:00:00');
INSERT INTO schools_register (reg_id, reg_student, reg_desc, reg_years, reg_class, reg_date, reg_password, reg_lastseen, reg_dad_password, reg_dad_lastseen, reg_mom_password, reg_mom_lastseen, reg_lastrecovery, reg_alertinfo)
  VALUES ('reg1', '0012345678', '', 'yrs1405', 'cls1', '2026-09-01 08:00:00', 'stu-pass', '0001-01-01 00:00:00', 'dad-pass', '0001-01-01 00:00:00', 'mom-pass', '0001-01-01 00:00:00', '2026-09-01 08:00:00', '2026-09-01 08:00:00');
INSERT INTO schools_class_result (res_id, res_name, res_date, res_visible, res_class) VALUES ('res1', 'نوبت اول', '2026-12-20 00:00:00', 1, 'cls1'), ('res2', 'نوبت دوم', '2027-05-20 00:00:00', 0, 'cls1');
INSERT INTO schools_grades (grd_id, grd_lessons, grd_register, grd_value, grd_submit, grd_date, grd_result) VALUES ('grd1', 'les1', 'reg1', 15, '2026-11-01 10:00:00', '2026-11-01 00:00:00', 'res1'), ('grd2', 'les1', 'reg1', 18, '2026-11-15 10:00:00', '2026-11-15 00:00:00', 'res1');
INSERT INTO schools_absence (abs_id, abs_register, abs_lessons, abs_submit, abs_date) VALUES ('abs1', 'reg1', 'les2', '2026-11-10 10:00:00', '2026-11-10 00:00:00');
INSERT INTO mrk_discipline (dtyp_id, dtyp_name, dtyp_enable) VALUES ('dtyp1', 'تاخیر', 1);
INSERT INTO schools_register_discipline (dis_id, dis_register, dis_type, dis_text, dis_date) VALUES ('dis1', 'reg1', 'dtyp1', 'ده دقیقه تاخیر', '2026-11-12 08:10:00');
INSERT INTO schools_register_message (msg_id, msg_register, msg_sender, msg_message, msg_date, msg_read_date) VALUES ('msg1', 'reg1', 'مدیر', 'جلسه اولیا پنجشنبه است', '2026-12-01 09:00:00', '0001-01-01 00:00:00');
INSERT INTO schools_register_notification (not_id, not_register, not_title, not_message, not_type, not_channel, not_date, not_expire, not_recived)
  VALUES ('not1', 'reg1', 'جلسه اولیا', 'پنجشنبه ساعت ده', 'message', 7, '2026-12-01 09:00:00', '2099-01-01 00:00:00', '0001-01-01 00:00:00');
INSERT INTO schools_gallery (gll_id, gll_name, gll_desc, gll_order, gll_editable, gll_school) VALUES ('gll1', 'اردوی پاییز', '', 1, 1, 'sch1');
INSERT INTO schools_gallery_file (glf_id, glf_gallery, glf_fhost, glf_name, glf_ext, glf_title, glf_date) VALUES ('glf1', 'gll1', 0, 'camp', '.jpg', 'اردو', '2026-10-10 10:00:00');
INSERT INTO schools_news (nws_id, nws_title, nws_content, nws_user, nws_pic, nws_date, nws_view, nws_can_comment, nws_school) VALUES ('nws1', 'آغاز امتحانات', 'امتحانات از اول دی آغاز می شود', 'admin', '', '2026-12-15 08:00:00', 0, 0, 'sch1');
INSERT INTO schools_class_video (cnt_id, cnt_class, cnt_lesson, cnt_name, cnt_type, cnt_url, cnt_download, cnt_date, cnt_view, cnt_download_count) VALUES ('cnt1', 'cls1', 'les1', 'معادله درجه دو', 'video', 'http://127.0.0.1:5080/videos/quadratic.mp4', 1, '2026-11-20 10:00:00', 0, 0);
