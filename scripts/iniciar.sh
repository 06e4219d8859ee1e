#!/usr/bin/env bash
# Instala o que falta (Debian, como root), compila, cria o banco "esocial" com os dados de exemplo da folha,
# põe um certificado A1 de teste no repositório do usuário, sobe os substitutos dos serviços e abre o programa
# (sob xvfb-run quando não há tela). Os serviços param quando o programa fecha.
set -euo pipefail
cd "$(dirname "$0")/.."

bash scripts/instalar-dependencias.sh
dotnet build eSocialCargaInicial.sln -nologo -v q
bash scripts/criar-banco.sh esocial

certificado="$(mktemp -d)/certificado.pfx"
bash scripts/gerar-certificado.sh "$certificado" teste "ALFA COMERCIO DE ALIMENTOS LTDA" 12345678000195
certmgr -add -c -p teste My "$certificado" >/dev/null

bash scripts/iniciar-servicos.sh
trap 'bash scripts/iniciar-servicos.sh parar' EXIT

programa=005_eSocialCargaInicialUI/bin/Debug/net48/eSocialCargaInicial.UI.exe
export LANG=pt_BR.UTF-8
if [ -n "${DISPLAY:-}" ]; then
    mono "$programa"
else
    xvfb-run -a mono "$programa"
fi
