#!/usr/bin/env bash
# Instala o que falta (Debian), compila a solução e roda os testes.
set -euo pipefail
cd "$(dirname "$0")/.."

bash scripts/instalar-dependencias.sh
dotnet build eSocialCargaInicial.sln -nologo -v q
LANG=pt_BR.UTF-8 DOTNET_CLI_UI_LANGUAGE=en xvfb-run -a dotnet test eSocialCargaInicial.sln --no-build -nologo
