set -e
src=$PWD/src
cd "$(mktemp -d)"
dotnet run --project "$src" > /dev/null
sqlite3 app.db "insert into People(Name) values('Ada'),('Bob')"
dotnet run --project "$src" > out
grep -x Ada out
grep -x Bob out
grep 'FROM "People"' out
echo '1 passed, 0 failed'
