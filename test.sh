dotnet build || exit 1
t=$(mktemp -d)
m=$t/mail/Users/admin
mkdir -p $m/sub
echo a > $m/top
echo b > $m/sub/inner
run() { MONO_IOMAP=all mono bin/Debug/net48/EPreExportDomain.exe "$@"; }
fail() { echo "FAILED: $1"; exit 1; }
out=$(run a); [ $? = 1 ] && [[ $out = Usage:* ]] || fail usage
run d $t/mail $t/export admin 1 1 1 1 1 1 1 1 && diff -r $m $t/export/admin || fail export
run d $t/mail $t/export nobody 1 1 1 1 1 1 1 1 && fail missing
echo "3 passed, 0 failed"
