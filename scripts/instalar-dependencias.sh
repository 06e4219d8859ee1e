#!/usr/bin/env bash
# Instala (Debian, como root) o que falta para compilar e rodar: Mono, libgdiplus e Xvfb.
set -euo pipefail
faltam=()
command -v mono >/dev/null || faltam+=(mono-complete)
dpkg -s libgdiplus >/dev/null 2>&1 || faltam+=(libgdiplus)
command -v xvfb-run >/dev/null || faltam+=(xvfb xauth)
if [ ${#faltam[@]} -gt 0 ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${faltam[@]}" >/dev/null
fi
