#!/usr/bin/env bash
# Instala o que falta (Debian), compila a solução e roda os testes.
set -euo pipefail
cd "$(dirname "$0")/.."

faltam=()
command -v mono >/dev/null || faltam+=(mono-complete)
dpkg -s libgdiplus >/dev/null 2>&1 || faltam+=(libgdiplus)
command -v xvfb-run >/dev/null || faltam+=(xvfb xauth)
if [ ${#faltam[@]} -gt 0 ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${faltam[@]}" >/dev/null
fi

dotnet build eSocialCargaInicial.sln -nologo -v q
xvfb-run -a dotnet test eSocialCargaInicial.sln --no-build -nologo
