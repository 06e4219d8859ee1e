#!/usr/bin/env bash
# Instala o que falta (Debian, como root), compila, cria o banco "esocial" com os dados de exemplo da folha
# (se ainda não existir), põe um certificado A1 de teste no repositório do usuário (e em
# /tmp/eSocialCargaInicial-certificado.pfx, senha "teste"), sobe os substitutos dos serviços e abre o programa
# (sob xvfb-run quando não há tela) na tela inicial pedida. Os serviços (e o que receberam) continuam no ar para
# a próxima tela inicial; param com: bash scripts/iniciar-servicos.sh parar
#
#   uso: bash scripts/iniciar.sh [CargaInicial|ConsultaMensageria]
set -euo pipefail
cd "$(dirname "$0")/.."
tela="${1:-CargaInicial}"

bash scripts/instalar-dependencias.sh
dotnet build eSocialCargaInicial.sln -nologo -v q
PGPASSWORD=postgres psql -h 127.0.0.1 -U postgres -lqt 2>/dev/null | cut -d '|' -f 1 | grep -qw esocial \
    || bash scripts/criar-banco.sh esocial

certificado=/tmp/eSocialCargaInicial-certificado.pfx
if [ ! -f "$certificado" ]; then
    bash scripts/gerar-certificado.sh "$certificado" teste "ALFA COMERCIO DE ALIMENTOS LTDA" 12345678000195
    certmgr -add -c -p teste My "$certificado" >/dev/null
fi

bash scripts/iniciar-servicos.sh

programa=005_eSocialCargaInicialUI/bin/Debug/net48/eSocialCargaInicial.UI.exe
sed -i "s/\"TelaCargaInicial\" value=\"[A-Za-z]*\"/\"TelaCargaInicial\" value=\"$tela\"/" "$programa.config"
export LANG=pt_BR.UTF-8
if [ -n "${DISPLAY:-}" ]; then
    mono "$programa"
else
    xvfb-run -a mono "$programa"
fi
