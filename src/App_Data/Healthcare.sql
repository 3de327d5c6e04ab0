create table Specialist_info (S_usrid nvarchar(50), S_pswrd nvarchar(50), S_fname nvarchar(50), S_emlid nvarchar(50), S_mbl nvarchar(20), S_cate nvarchar(50));
create table Exercise (e_Image nvarchar(200), e_Description nvarchar(4000), e_Mored nvarchar(4000));
create table Tips (t_Image nvarchar(200), t_description nvarchar(4000), t_mored nvarchar(4000));
create table Recipe (Image nvarchar(200), description nvarchar(4000), mored nvarchar(4000));
create table Contactus (Cname nvarchar(50), Cemail nvarchar(50), Cmbl nvarchar(20), Cmsg nvarchar(4000));
create table Feedback (fdbname nvarchar(50), fdbemail nvarchar(50), fdbrateus nvarchar(20), fdbmsg nvarchar(4000));
create table UploadArticle (Uron nvarchar(4000), Urfrnce nvarchar(4000), Urdate nvarchar(20), Ufup nvarchar(200));
create table PatientSymptoms (patient nvarchar(50), symptoms nvarchar(4000), category nvarchar(50), solution nvarchar(4000));
