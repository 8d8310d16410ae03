set -e
src=$(pwd)/src
cd $(mktemp -d)
printf 'a\nb\n' > f.txt
out=$(dotnet run --project $src)
echo "$out" | grep -qx 'files: 1'
echo "$out" | grep -qx 'f.txt: 2 lines'
echo '1 passed, 0 failed'
