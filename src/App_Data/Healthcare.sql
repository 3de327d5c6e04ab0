create table Specialist_info (S_usrid nvarchar(50), S_pswrd nvarchar(50), S_fname nvarchar(50), S_emlid nvarchar(50), S_mbl nvarchar(20), S_cate nvarchar(50));
create table Exercise (e_Image nvarchar(200), e_Description nvarchar(4000), e_Mored nvarchar(4000));
create table Tips (t_Image nvarchar(200), t_description nvarchar(4000), t_mored nvarchar(4000));
create table Recipe (Image nvarchar(200), description nvarchar(4000), mored nvarchar(4000));
