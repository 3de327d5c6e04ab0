create table Specialist_info (S_usrid nvarchar(50), S_pswrd nvarchar(50), S_fname nvarchar(50), S_emlid nvarchar(50), S_mbl nvarchar(20), S_cate nvarchar(50));
