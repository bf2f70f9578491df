# Runs the start as the README does.
pass=0 fail=0
check()
{
    if [ "$(dotnet run example.cs -- $1)" = "$2" ]; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $1"; fi
}
check "1000 3 7 3" "item 3: 2000
item 7: 1000"
check "1 3" "item 3: 1"
echo "$pass passed, $fail failed"
[ $fail = 0 ]
