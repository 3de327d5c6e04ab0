#!/bin/bash
# Starts the site on a fresh database, tests it over HTTP with curl, and stops it.
cd "$(dirname "$0")/.." || exit 1
export DB=$(mktemp -u --suffix=.db)
trap 'kill $(cat .run/*.pid); rm -f $DB $J $P $F $files' EXIT
bash start.sh > /dev/null || exit 1
U=http://127.0.0.1:8080 J=$(mktemp) P=$(mktemp) F=$(mktemp) pass=0 fail=0
for i in $(seq 60); do curl -sf $U/Visitor/Login.aspx > /dev/null && break; sleep 1; done

q() { sqlite3 "$DB" "$1"; }
t() { if eval "$2"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $1"; fi; }
# post PAGE FIELDS...: a postback of the page's own form, fetched first in the same session
post() {
  local page=$1 a=() n v; shift
  curl -s -b $J -c $J $U/$page > $P
  for n in __VIEWSTATE __EVENTVALIDATION; do
    v=$(sed -n "s/.*id=\"$n\" value=\"\([^\"]*\)\".*/\1/p" $P)
    [ -n "$v" ] && a+=(--form-string "$n=$v")
  done
  curl -s -b $J -c $J -L "${a[@]}" "$@" $U/$page > $P
}
login() { post Visitor/Login.aspx -F TxtUid=doc1 -F TxtPwd=$1 -F Button1=Login; }
shows() { grep -q "$1" $P; }

q "insert into Specialist_info values ('doc1', 'pw1', 'Ann', 'ann@x.org', '555', 'Heart')"
t "a Doctor page without a session redirects to the login page" \
  '[ "$(curl -s -o /dev/null -w %{redirect_url} $U/Doctor/D_Location.aspx)" = $U/Visitor/Login.aspx ]'
login bad
t "login with a wrong password stays and says so" 'shows "Wrong user id or password" && ! shows ">doc1<"'
login pw1
t "login reaches D_AfterLogin showing the id" 'shows "Welcome <span id=\"Label1\">doc1</span>"'
for p in D_Change_Password D_Add_Vaccine_Information D_Location D_Way_Direction; do
  curl -s -b $J $U/Doctor/$p.aspx > $P
  t "$p shows the id" 'shows ">doc1</span>"'
done

password() { post Doctor/D_Change_Password.aspx -F TxtCrntPwd=$1 -F TxtNewPwd=$2 -F Ibsubmit.x=1 -F Ibsubmit.y=1; }
password wrong new
t "Change Password with a wrong current password leaves it" '[ "$(q "select S_pswrd from Specialist_info")" = pw1 ]'
password pw1 new
t "Change Password with the right current password changes it" '[ "$(q "select S_pswrd from Specialist_info")" = new ]'

# add PAGE TABLE: posts an image, named as the others, and two texts; the row and the file land
add() {
  local page=$1 table=$2
  echo $page > $F
  post Doctor/$page.aspx -F "FileUpload1=@$F;filename=pic.png" -F Txtmsg0="about $page" -F Txtmsg="more on $page" \
    -F ImageButton1.x=1 -F ImageButton1.y=1
  i=$(q "select * from $table" | sed 's/|.*//') i=src/${i#\~/} files+=" $i"
  t "$page stores its row and image" '[[ "$(q "select * from $table")" = \~/exercise/*.png"|about $page|more on $page" ]] && cmp -s $F $i'
}
add D_Add_Exercise Exercise
e=$i
add D_Add_Recipee Recipe
add D_Add_Tips Tips
t "an image named as another one leaves the other" 'grep -q D_Add_Exercise $e'
t "D_Add_Tips says it inserted" 'shows "Inserted Sucessfully"'
post Doctor/D_Add_Tips.aspx -F Txtmsg0=t -F Txtmsg=t -F ImageButton1.x=1 -F ImageButton1.y=1
t "D_Add_Tips stores a tip without an image" '[ $(q "select count(*) from Tips where t_Image = \"\"") = 1 ]'

curl -s -b $J $U/Doctor/D_Contact_Us.aspx > $P
t "Contact Us shows the doctor's name, e-mail and mobile" 'shows "value=\"Ann\"" && shows "ann@x.org" && shows "value=\"555\""'
post Doctor/D_Contact_Us.aspx -F TxtBxNm=Bo -F TxtEml=ann@x.org -F TxtBxCn=555 -F TxtMsg=hello -F ImageButton1.x=1 -F ImageButton1.y=1
t "Contact Us saves the message with the name as edited" '[ "$(q "select * from Contactus")" = "Bo|ann@x.org|555|hello" ]'
post Doctor/D_Feedback.aspx -F Txtnm=Ann -F Txteml=a@x -F RdbtnRateus=Good -F Txtmsg=fine -F ImageButton1.x=1 -F ImageButton1.y=1
t "Feedback saves the chosen rating" '[ "$(q "select * from Feedback")" = "Ann|a@x|Good|fine" ]'
post Doctor/D_Upload_Article.aspx -F TxtRsrch=Sleep -F TxtBxRsrchRefrnce=Ref -F TxtBxDate=2026-12-01 \
  -F "FileUpload1=@$F;filename=test-article.pdf" -F Ibsubmit.x=1 -F Ibsubmit.y=1
i=$(q "select Ufup from UploadArticle") i=src/${i#\~/} files+=" $i"
t "Upload Article saves its row and the file" \
  '[[ "$(q "select * from UploadArticle")" = "Sleep|Ref|2026-12-01|"\~/Images/*.pdf ]] && cmp -s $F $i'
q "insert into PatientSymptoms values ('Bob', 'chest pain', 'Heart', null), ('Cy', 'rash', 'Skin', null)"
post Doctor/D_Solution.aspx -F tsolution=rest -F Ibsubmit.x=1 -F Ibsubmit.y=1
t "Solution lists the questions of the doctor's category alone" 'shows "chest pain" && ! shows rash'
t "Solution saves the solution" '[ "$(q "select solution from PatientSymptoms where patient is null")" = rest ]'

echo "$pass passed, $fail failed"
[ $fail = 0 ]
