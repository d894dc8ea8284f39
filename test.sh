set -e
dotnet run -- 100 40 | grep -Fx '[_Tint, Color [A=255, R=108, G=208, B=128]]'
test -z "$(dotnet run -- 300 40)"
